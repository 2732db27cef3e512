/*
 * Downloads a logger's stored archives over Modbus and turns each sample into a CSV row and a
 * DatiStorici record. readArchives first splits a page budget across the enabled histories, on
 * AQL-like hardware only. Then, for each enabled history, it writes a selector into holding
 * register 65405 of unit 255 and hands the transfer to readNotHFarchive or readHFarchive. It reads
 * device-specific extra channels through the same selector register, then walks the alarm event
 * ring backwards into a CSV file. readSamples decodes one chunk of a selected archive, using
 * defStorCanType to choose how raw samples are interpreted. The selector is reset to 0 on the
 * normal end and in the catch.
 */
using System;
using System.Windows.Forms;
using System.Net.Mail;
using System.IO;
using System.Text;
using System.Runtime;
using System.Reflection;
using System.Linq;
using System.Globalization;
using static Configuratore.CommLayerSimple;
using Configuratore.Properties;
using static Configuratore.CManager;
using System.Deployment.Application;

namespace Configuratore
{
	public partial class frmWinAquaLog
	{
        /// <summary>
        /// Picks the logical type used to decode archive samples, which can differ from the
        /// channel's own type. For example, a CNT channel with a DELTA_PESATO history decodes as
        /// FV, and an AI channel decodes as raw AI only for an HF history on AQL-like hardware.
        /// readSamples derives the sample width and the decoding branch from the result.
        /// </summary>
        private CVariabile.ECanTypeLog defStorCanType(CVariabile.ECanTypeLog cCan_varTypeLogic, CVariabile.PSHist cStor, CVariabile.EDSBVar edtype = CVariabile.EDSBVar.FV)
		{
			CVariabile.ECanTypeLog decodeType = default(CVariabile.ECanTypeLog);
			switch (cCan_varTypeLogic)
			{
				case CVariabile.ECanTypeLog.CNT:
				{
					if (cStor.type == CVariabile.EHistType.DELTA_PESATO)
					{
						decodeType = CVariabile.ECanTypeLog.FV;
					}
					else
					{
						decodeType = cCan_varTypeLogic;
					}
					break;
				}
				case CVariabile.ECanTypeLog.FV:
				case CVariabile.ECanTypeLog.LV:
				case CVariabile.ECanTypeLog.DI:
				{
					decodeType = cCan_varTypeLogic;
					break;
				}
				case CVariabile.ECanTypeLog.AI:
				{
					// Only HF archives on AQL-like units keep raw analog counts, which readSamples
					// scales itself; every other AI history is decoded as a stored float.
					if (cStor.type == CVariabile.EHistType.HF && DeviceMainInfo.isAqlLike(gcCurrentUnit.hwv))
					{
						decodeType = CVariabile.ECanTypeLog.AI;
					}
					else
					{
						decodeType = CVariabile.ECanTypeLog.FV;
					}
					break;
				}
				case CVariabile.ECanTypeLog.ED:
				{
					// ED channels have no fixed type of their own; the caller's edtype picks float
					// (FV) or long (LV), and the default parameter value gives FV.
					if (edtype == CVariabile.EDSBVar.FV)
					{
						decodeType = CVariabile.ECanTypeLog.FV;
					}
					else
					{
						decodeType = CVariabile.ECanTypeLog.LV;
					}
					break;
				}
				default:
				{
					decodeType = cCan_varTypeLogic;
					break;
				}
			}
			return decodeType;
		}

		
		/// <summary>
		/// Returns false when a Modbus call fails with anything other than SUCCESS or EXCEPTION, or
		/// when an exception is thrown. An EXCEPTION reply only skips the item being read. sSepCol
		/// and sSepDec are passed through to every CSV writer.
		/// </summary>
		private bool readArchives(string sSepCol, string sSepDec)
		{
			byte[] buf = new byte[256];

			try
			{
				CommLayerSimple.CommQuality enLastCommQuality = CommLayerSimple.CommQuality.SUCCESS;

				int i;
				int j;
				int k;

				if (DeviceMainInfo.isAqlLike(gcCurrentUnit.hwv))
				{
					// Total samples per hour over all enabled non-daily histories, used to share a
					// 1024-sample page budget between them.
					int iPuntiTot = 0;
					for (i = 0; i < gcCompleteArrVar.Count; i++)
					{
						if (gcCompleteArrVar[i].bStorici())
						{
							for (j = 0; j < gcCompleteArrVar[i].psHist.Length; j++)
							{
								if (gcCompleteArrVar[i].psHist[j].enabled)
								{
									// Daily (N86400) histories take no share and keep plPagesize
									// 0, so readSamples applies no page limit to them.
									if (gcCompleteArrVar[i].psHist[j].plTimeIntervalStore != CVariabile.EFreqStor.N86400)
									{
										iPuntiTot += 3600 / CVariabile.PSHist.SecFreqStorefromCode(gcCompleteArrVar[i].psHist[j].plTimeIntervalStore);
										// DP, DPCORR and DELTA_CORRETTO histories are counted
										// twice because their samples are 8 bytes (4 registers)
										// rather than 4, matching the sampleLength chosen in
										// readSamples.
										if (gcCompleteArrVar[i].psHist[j].type == CVariabile.EHistType.DP || gcCompleteArrVar[i].psHist[j].type == CVariabile.EHistType.DPCORR 
											|| gcCompleteArrVar[i].psHist[j].type == CVariabile.EHistType.DELTA_CORRETTO)
										{
											iPuntiTot += 3600 / CVariabile.PSHist.SecFreqStorefromCode(gcCompleteArrVar[i].psHist[j].plTimeIntervalStore);
										}
									}
									// Every enabled history starts at 0, which readSamples treats
									// as "no page limit"; only the pass below gives it a non-zero
									// value.
									gcCompleteArrVar[i].psHist[j].plPagesize = 0;
								}
							}
						}
					}

					if (iPuntiTot != 0)
					{
						// For example, two enabled 60-second histories give iPuntiTot 120,
						// iPageSize 1024/120 = 8, and plPagesize 8*60 = 480 samples each. If
						// iPuntiTot exceeds 1024, iPageSize is 0 and every history stays
						// unlimited.
						int iPageSize = 1024 / iPuntiTot;
						if (iPageSize > 0)
						{
							for (i = 0; i < gcCompleteArrVar.Count; i++)
							{
								if (gcCompleteArrVar.ElementAt(i).bStorici())
								{
									for (j = 0; j < gcCompleteArrVar[i].psHist.Length; j++)
									{
										if (gcCompleteArrVar[i].psHist[j].enabled)
										{
											if (gcCompleteArrVar[i].psHist[j].plTimeIntervalStore != CVariabile.EFreqStor.N86400)
											{
												gcCompleteArrVar[i].psHist[j].plPagesize = iPageSize * (3600 / CVariabile.PSHist.SecFreqStorefromCode(gcCompleteArrVar[i].psHist[j].plTimeIntervalStore));
											}
										}
									}
								}
							}
						}
					}
				}

				foreach(Variabile oVar in gcCompleteArrVar)
				{
					if (oVar.bStorici()) {
						// Runs before numeroStorico is consulted for this variable's histories, so
						// the mapper is positioned on this variable first.
						gcCompleteArrVar.cMap.setIndirizzo(CMappatore.realMbAddress(oVar.varTypeLogic, oVar.lMBAddr, 0), CMappatore.LogicTypeTostringArea(oVar.varTypeLogic, oVar.psParam.ED.pnEdDatiStarbox));
						// j counts only enabled histories and indexes numeroStorico; it advances
						// after each enabled history whether or not its read succeeded.
						j = 0;
						foreach (CVariabile.PSHist oPSHist in oVar.psHist)
						{
							if (oPSHist.enabled)
							{
								if (oPSHist.type == CVariabile.EHistType.HF)
								{
									// HF archives are selected by their own code derived from the
									// variable's Modbus address; every other history uses the
									// number the mapper holds for it.
									k = CMappatore.numeroStoricoHFStart + oVar.lMBAddr;
								}
								else
								{
									k = gcCompleteArrVar.cMap.numeroStorico[j];
								}
								// The selector goes into the register as two little-endian bytes,
								// low byte first; for example, 300 becomes 44 and 1.
								buf[0] = (byte)(k % 256);
								buf[1] = (byte)(k / 256);
								enLastCommQuality = cModbus.modbusWriteSingleHR(255, 65405, buf);
								if (enLastCommQuality == CommLayerSimple.CommQuality.SUCCESS)
								{
									if (oPSHist.type != CVariabile.EHistType.HF) {
										// On AW_LOG units with the new generic expansion,
										// terminals above 13 take their decoding type from the
										// expansion's configured data format instead of
										// varTypeLogic.
										if (gcCurrentUnit.isAW_LOG() && gcCurrentUnit.has_AWLog_Exp(Device.AW_BITMASK.GENERIC) && gcCurrentUnit.Version_AWHasNewGenericExp() && oVar.getMorsetto() > 13)
										{
											enLastCommQuality = readNotHFarchive(oVar.sTag, AWCustomExp.GetTypeLogFromGenericExpVar(oVar.AWCustomExpVars.FormatoDato), oVar.psParam.ANL, oPSHist, sSepCol, sSepDec, oVar.sUmis, oVar.psParam.ED.pnEdDatiStarbox);
										}
										else
										{
											enLastCommQuality = readNotHFarchive(oVar.sTag, oVar.varTypeLogic, oVar.psParam.ANL, oPSHist, sSepCol, sSepDec, oVar.sUmis, oVar.psParam.ED.pnEdDatiStarbox);
										}
									} else
									{
										enLastCommQuality = readHFarchive(oVar.sTag, oVar.varTypeLogic, oVar.psParam.ANL, oPSHist, sSepCol, sSepDec, oVar.sUmis);
									}
								}
								j++;
								// An EXCEPTION reply (selector or read refused) skips this history
								// and moves on; any other failure stops the whole download.
								if (enLastCommQuality != CommLayerSimple.CommQuality.SUCCESS && enLastCommQuality != CommLayerSimple.CommQuality.EXCEPTION)
								{
									return false;
								}
							}
						}
					}
				}

				

				// Only the first matching branch of this chain runs; each one reads extra derived
				// channels through the same selector register.
				if (btRegolatorepressione.Enabled)
				{
					Variabile oVar = gcCompleteArrVar.FirstOrDefault(p => p.getMorsetto() == gcCurrentUnit.PCdbyMorsPv && p.varTypeLogic == CVariabile.ECanTypeLog.AI);
					if (oVar != null)
					{
						// The HF placeholder stays in place when the variable has no enabled
						// non-HF history, and the check below then skips the extra reads.
						// Otherwise the clone of the first such history supplies the timing and
						// length settings for the extra channels.
						CVariabile.PSHist oPSHist = new CVariabile.PSHist();
						oPSHist.type = CVariabile.EHistType.HF;
						foreach (CVariabile.PSHist x in oVar.psHist)
						{
							if (x.enabled && x.type != CVariabile.EHistType.HF)
							{
								oPSHist = x.clone();
								break;
							}
						}

						if (oPSHist.type != CVariabile.EHistType.HF)
						{

							// Extra channels are chosen with low bytes 155 to 158 and the same
							// high byte 116. Their results are not checked for abort, because the
							// selector write further down overwrites enLastCommQuality.
							buf[0] = 155;
							buf[1] = 116;
							enLastCommQuality = cModbus.modbusWriteSingleHR(255, 65405, buf);
							if (enLastCommQuality == CommLayerSimple.CommQuality.SUCCESS)
							{
								enLastCommQuality = readNotHFarchive("Set Point_PID", CVariabile.ECanTypeLog.FV, oVar.psParam.ANL, oPSHist, sSepCol, sSepDec, oVar.sUmis);
							}

							buf[0] = 156;
							buf[1] = 116;
							enLastCommQuality = cModbus.modbusWriteSingleHR(255, 65405, buf);
							if (enLastCommQuality == CommLayerSimple.CommQuality.SUCCESS)
							{
								// varType is set on the clone before each later read so the stored
								// samples are decoded as floats; the first read keeps the clone's
								// own varType.
								oPSHist.varType = CVariabile.EHistVarTypeSBOX.FLOAT;
								enLastCommQuality = readNotHFarchive("Regulator Output_PID", CVariabile.ECanTypeLog.FV, oVar.psParam.ANL, oPSHist, sSepCol, sSepDec, oVar.sUmis);
							}

							if (gcCurrentUnit.Version_Has_SelfLearning_Regolatore() || gcCurrentUnit.PCfunzione == Device.E_PCFUNZIONE.CL_SMS)
							{

								buf[0] = 157;
								buf[1] = 116;
								enLastCommQuality = cModbus.modbusWriteSingleHR(255, 65405, buf);
								if (enLastCommQuality == CommLayerSimple.CommQuality.SUCCESS)
								{
									oPSHist.varType = CVariabile.EHistVarTypeSBOX.FLOAT;
									enLastCommQuality = readNotHFarchive("Pressione PCR", CVariabile.ECanTypeLog.FV, oVar.psParam.ANL, oPSHist, sSepCol, sSepDec, oVar.sUmis);
								}

							}

							if (gcCurrentUnit.Version_Has_SelfLearning_Regolatore())
							{

								buf[0] = 158;
								buf[1] = 116;
								// A failure on this last read, thrown or reported, is ignored: the
								// quality is forced back to SUCCESS.
								try
								{
									enLastCommQuality = cModbus.modbusWriteSingleHR(255, 65405, buf);
									if (enLastCommQuality == CommLayerSimple.CommQuality.SUCCESS)
									{
										oPSHist.varType = CVariabile.EHistVarTypeSBOX.FLOAT;
										enLastCommQuality = readNotHFarchive("Pressione Stimata PCR", CVariabile.ECanTypeLog.FV, oVar.psParam.ANL, oPSHist, sSepCol, sSepDec, oVar.sUmis);
									}
								}
								catch { }
								enLastCommQuality = CommLayerSimple.CommQuality.SUCCESS;
							}
						}
					}
				} else if (gcCurrentUnit.has_gLog_Exp(Device.GLOGEXPnBITMASK.PCR_closedloop))
				{
					Variabile oVar = gcCompleteArrVar.FirstOrDefault(p => p.getMorsetto() == gcCurrentUnit.PCdbyMorsPv && p.varTypeLogic == CVariabile.ECanTypeLog.AI);
					if (oVar != null)
					{
						CVariabile.PSHist oPSHist = new CVariabile.PSHist();
						oPSHist.type = CVariabile.EHistType.HF;
						foreach (CVariabile.PSHist x in oVar.psHist)
						{
							if (x.enabled && x.type != CVariabile.EHistType.HF)
							{
								oPSHist = x.clone();
								break;
							}
						}

						if (oPSHist.type != CVariabile.EHistType.HF)
						{

							buf[0] = 155;
							buf[1] = 116;
							enLastCommQuality = cModbus.modbusWriteSingleHR(255, 65405, buf);
							if (enLastCommQuality == CommLayerSimple.CommQuality.SUCCESS)
							{
								enLastCommQuality = readNotHFarchive("Set Point_PCR", CVariabile.ECanTypeLog.FV, oVar.psParam.ANL, oPSHist, sSepCol, sSepDec, oVar.sUmis);
							}


						}
					}
				} else if (gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GENIUS_PPM || gcCurrentUnit.isEpLogLike())
				{
					// Reads the out-of-threshold counters as 32-bit longs. For the variable
					// returned for 1 the unit is "sec"; for the one returned for 2, or 3 on
					// EpLog-like units, the unit is empty. Each read needs its PPL_Abill flag to
					// be non-zero.
					Variabile oVar = gcCurrentUnit.GetSingleVariable(1, CVariabile.ECanTypeLog.AI);
					if (gcCurrentUnit.PPL_Abill_pres != 0 && oVar != null)
					{
						CVariabile.PSHist oPSHist = new CVariabile.PSHist();
						oPSHist.type = CVariabile.EHistType.HF;
						foreach (CVariabile.PSHist x in oVar.psHist)
						{
							if (x.enabled && x.type != CVariabile.EHistType.HF)
							{
								oPSHist = x.clone();
								break;
							}
						}

						if (oPSHist.type != CVariabile.EHistType.HF)
						{

							buf[0] = 155;
							buf[1] = 116;
							enLastCommQuality = cModbus.modbusWriteSingleHR(255, 65405, buf);
							if (enLastCommQuality == CommLayerSimple.CommQuality.SUCCESS)
							{
								oPSHist.varType = CVariabile.EHistVarTypeSBOX.LNG;
								enLastCommQuality = readNotHFarchive("Fuori soglia", CVariabile.ECanTypeLog.LV, oVar.psParam.ANL, oPSHist, sSepCol, sSepDec, "sec");
							}


						}
					}
					oVar = null;
					j = 2;
					if (gcCurrentUnit.isEpLogLike())
					{
						j = 3;
					}
					oVar = gcCurrentUnit.GetSingleVariable(j, CVariabile.ECanTypeLog.AI);
					if (gcCurrentUnit.PPL_Abill_temp != 0 && oVar != null)
					{
						CVariabile.PSHist oPSHist = new CVariabile.PSHist();
						oPSHist.type = CVariabile.EHistType.HF;
						foreach (CVariabile.PSHist x in oVar.psHist)
						{
							if (x.enabled && x.type != CVariabile.EHistType.HF)
							{
								oPSHist = x.clone();
								break;
							}
						}

						if (oPSHist.type != CVariabile.EHistType.HF)
						{

							buf[0] = 156;
							buf[1] = 116;
							enLastCommQuality = cModbus.modbusWriteSingleHR(255, 65405, buf);
							if (enLastCommQuality == CommLayerSimple.CommQuality.SUCCESS)
							{
								oPSHist.varType = CVariabile.EHistVarTypeSBOX.LNG;
								enLastCommQuality = readNotHFarchive("Fuori soglia temperatura", CVariabile.ECanTypeLog.LV, oVar.psParam.ANL, oPSHist, sSepCol, sSepDec, "");
							}


						}
					}
				}
				else if (gcCurrentUnit.nTipoDevice == Device_Tipo.idCommerciale.GENIUS_SLIM)
				{
					try
					{
						// Uses the first variable with an enabled DELTA_CORRETTO history and reads
						// the C and Z factors through it. Any exception here is logged and does
						// not stop the alarm download.
						Variabile oVar = gcCurrentUnit.arrVar.FirstOrDefault(p => p.psHist.Count(q => q.type == CVariabile.EHistType.DELTA_CORRETTO && q.enabled) > 0);
						if (oVar != null)
						{
							CVariabile.PSHist oPSHist = new CVariabile.PSHist();
							oPSHist.type = CVariabile.EHistType.HF;
							oPSHist = oVar.psHist.FirstOrDefault(q => q.type == CVariabile.EHistType.DELTA_CORRETTO && q.enabled).clone();
							if (oPSHist.type != CVariabile.EHistType.HF)
							{
								buf[0] = 155;
								buf[1] = 116;
								enLastCommQuality = cModbus.modbusWriteSingleHR(255, 65405, buf);
								if (enLastCommQuality == CommLayerSimple.CommQuality.SUCCESS)
								{
									oPSHist.varType = CVariabile.EHistVarTypeSBOX.LNG;
									enLastCommQuality = readNotHFarchive("C Factor", CVariabile.ECanTypeLog.LV, oVar.psParam.ANL, oPSHist, sSepCol, sSepDec, "");
								}
								buf[0] = 156;
								buf[1] = 116;
								enLastCommQuality = cModbus.modbusWriteSingleHR(255, 65405, buf);
								if (enLastCommQuality == CommLayerSimple.CommQuality.SUCCESS)
								{
									oPSHist.varType = CVariabile.EHistVarTypeSBOX.LNG;
									enLastCommQuality = readNotHFarchive("Z Factor", CVariabile.ECanTypeLog.LV, oVar.psParam.ANL, oPSHist, sSepCol, sSepDec, "");
								}
							}
						}
					}
					catch (Exception ex)
					{
						Logger.Log(MethodBase.GetCurrentMethod(), ex);
					}
				}



				// Each alarm event takes 10 registers (20 bytes), and events are fetched 12 at a
				// time. That is 120 registers, or 240 bytes, which fits the 256-byte buffer.
				int regsPerEvent = 10;
				int eventsPerRead = 12;

				int nSeek;

				// Capacity of the alarm ring in events: 64 on AQL-like units, 6553 otherwise. It
				// also caps how many rows are written.
				if (DeviceMainInfo.isAqlLike(gcCurrentUnit.hwv))
				{
					nSeek = 64;
				}
				else
				{
					nSeek = 6553;
				}

				// Selector 255 (low byte 255, high byte 0) switches the register window to the
				// alarm log. An EXCEPTION reply skips the alarm download and still returns true.
				buf[0] = 255;
				buf[1] = 0;
				enLastCommQuality = cModbus.modbusWriteSingleHR(255, 65405, buf);
				if (enLastCommQuality != CommLayerSimple.CommQuality.SUCCESS && enLastCommQuality != CommLayerSimple.CommQuality.EXCEPTION)
				{
					return false;
				}
				if (enLastCommQuality == CommLayerSimple.CommQuality.SUCCESS)
				{
					// The header is 6 registers at address 0; its first 4 bytes give the ring's
					// write pointer as an event index.
					enLastCommQuality = cModbus.modbusReadHR(255, 0, 6, buf);
					if (enLastCommQuality == CommLayerSimple.CommQuality.SUCCESS)
					{
						int nStartPt = BitConverter.ToInt32(buf, 0);

						int iNSample = nSeek;
						int nSamp2Write2File;
						int nOldPuntatoreRead;

						DateTime dtTimeStamp;

						string fileName = folderCsv;

						if (!Directory.Exists(fileName)) {
							Directory.CreateDirectory(fileName);
						}

						fileName = fileName + gcCurrentUnit.tag + "_Alarms";

						int iIndex = 0;
						string baseFileName = fileName;
						// Adds " (1)", " (2)" and so on until the name is unused, so earlier
						// exports are never overwritten.
						while (File.Exists(fileName + ".csv")) {
							iIndex = iIndex + 1;
							fileName = baseFileName + " (" + iIndex.ToString() + ")";
						}

						StreamWriter mySWalarm = new StreamWriter(fileName + ".csv");

						StringBuilder txtWriter = new StringBuilder();
						// Walks the ring backwards from the write pointer, newest events first,
						// wrapping from index 0 to the end of the ring. It stops after nSeek rows,
						// an empty slot, or a failed read.
						try
						{
						while (iNSample > 0) {
							// For example, with nSeek 64 and pointer 17, the first pass reads
							// events 5..16 and the pointer becomes 5. The next pass reads events
							// 0..4 and wraps the pointer to 64. After that, passes read 52..63 and
							// so on.
							if (nStartPt >= eventsPerRead) {
								nOldPuntatoreRead = nStartPt - eventsPerRead;
								nSamp2Write2File = eventsPerRead;
								nStartPt = nOldPuntatoreRead;
							} else if (nStartPt > 0) {
								nOldPuntatoreRead = 0;
								nSamp2Write2File = nStartPt;
								nStartPt = nSeek;
							} else {
								if (nSeek < eventsPerRead) {
									nOldPuntatoreRead = 0;
									nSamp2Write2File = nSeek;
								}
								else {
									nOldPuntatoreRead = nSeek - eventsPerRead;
									nSamp2Write2File = eventsPerRead;
								}
								nStartPt = nOldPuntatoreRead;
							}

							// Event i starts at register 6 + 10*i, after the 6-register header.
							enLastCommQuality = cModbus.modbusReadHR(255, 6 + regsPerEvent * nOldPuntatoreRead, regsPerEvent * nSamp2Write2File, buf);
							if (enLastCommQuality != CommLayerSimple.CommQuality.SUCCESS)
							{
								break;
							}
							k = nSamp2Write2File;
							// k counts down, so events within a block are also emitted newest
							// first.
							while (k-- > 0)
							{
								// Event layout within its 20 bytes: logic address at 0, event code
								// at 4, Unix seconds at 6, and value at 10.
								long unixTimestamp = BitConverter.ToInt32(buf, 6 + 2 * regsPerEvent * k);
								// A zero or negative timestamp marks a never-written slot;
								// everything older is treated as empty and the whole walk ends.
								if (unixTimestamp > 0)
								{
									dtTimeStamp = new DateTime(1970, 1, 1).AddSeconds(unixTimestamp);
									// When the unit shows summer time (bVisOraLegale) and the time
									// falls in daylight saving under the local time zone's rules,
									// one hour is added.
									if (dtTimeStamp.IsDaylightSavingTime() && gcCurrentUnit.bVisOraLegale) {
										dtTimeStamp = dtTimeStamp.AddHours(1);
									}
									
									long lLogicAddr = BitConverter.ToInt32(buf, 2 * regsPerEvent * k);

									// The logic address encodes the variable type, which selects
									// the area, and the Modbus address in its low 16 bits.
									Variabile oVar = gcCurrentUnit.arrVar.retExistVar_deprec(CMappatore.LogicTypetoArea(CVariabile.GetLogTypeFromLogicAddr(lLogicAddr), CVariabile.EDSBVar.BV), (int)(lLogicAddr % 65536));

									byte nEvent = buf[2 * regsPerEvent * k + 4];

									string strVal;
									// Only LV values of AW generic-expansion terminals are
									// integers, where 0x80000000 means no value. Everything else
									// is a float formatted with a dot, as the invariant culture
									// gives.
									if (gcCurrentUnit.isAW_LOG() && gcCurrentUnit.has_AWLog_Exp(Device.AW_BITMASK.GENERIC) && gcCurrentUnit.Version_AWHasNewGenericExp() && oVar != null && oVar.getMorsetto() > 13 && AWCustomExp.GetTypeLogFromGenericExpVar(oVar.AWCustomExpVars.FormatoDato) == CVariabile.ECanTypeLog.LV)
									{
										if (BitConverter.ToUInt32(buf, 10 + 2 * regsPerEvent * k) != 0x80000000) {
											int iVal = BitConverter.ToInt32(buf, 10 + 2 * regsPerEvent * k);
											strVal = iVal.ToString();
										}
										else {
											strVal = "NaN";
										}
									}
									else {
										strVal = BitConverter.ToSingle(buf, 10 + 2 * regsPerEvent * k).ToString("0.000", CultureInfo.InvariantCulture);
									}
									
									// Addresses not found among the unit's variables are looked up
									// among the derived variables of CNT channels.
									if (oVar == null)
									{
										foreach (Variabile aVar in gcCurrentUnit.arrVar)
										{
											if (aVar.varTypeLogic == CVariabile.ECanTypeLog.CNT)
											{
												oVar = aVar.psParam.CNT.derived.FirstOrDefault(var => var != null && (var.area() == CMappatore.LogicTypetoArea(CVariabile.GetLogTypeFromLogicAddr(lLogicAddr), CVariabile.EDSBVar.BV) && var.lMBAddr == (int)(lLogicAddr % 65536)));
												if (oVar != null)
												{
													break;
												}
											}
										}
									}

									// Events whose address matches no variable are dropped and do
									// not count toward the nSeek row limit.
									if (oVar != null)
									{

										txtWriter.Append(oVar.sDescrizione + sSepCol);
										txtWriter.Append(dtTimeStamp.ToString("dd-MM-yyyy HH:mm:ss") + sSepCol);
										// Digital events: codes 1 and 2 are alarms, any other code
										// is a return.
										if (oVar.varTypeLogic == CVariabile.ECanTypeLog.DI || oVar.varTypeLogic == CVariabile.ECanTypeLog.BV)
										{
											if (nEvent == 1 || nEvent == 2)
											{
												txtWriter.Append("ALM" + sSepCol);
											}
											else
											{
												txtWriter.Append("RET" + sSepCol);
											}

										} else
										{
											// Analog codes 5..9 are alarms and the rest are
											// returns, with the level given by the code modulo 5.
											// For example, 7 gives ALM-H and 3 gives RET-HH. An
											// alarm code with remainder 4 writes no state column.
											if (nEvent / 5 == 1)
											{
												switch (nEvent % 5)
												{
													case 0:
														txtWriter.Append("ALM-LL" + sSepCol);
														break;
													case 1:
														txtWriter.Append("ALM-L" + sSepCol);
														break;
													case 2:
														txtWriter.Append("ALM-H" + sSepCol);
														break;
													case 3:
														txtWriter.Append("ALM-HH" + sSepCol);
														break;
												}
											}
											else
											{
												switch (nEvent % 5)
												{
													case 0:
														txtWriter.Append("RET-LL" + sSepCol);
														break;
													case 1:
														txtWriter.Append("RET-L" + sSepCol);
														break;
													case 2:
														txtWriter.Append("RET-H" + sSepCol);
														break;
													case 3:
														txtWriter.Append("RET-HH" + sSepCol);
														break;
													default:
														txtWriter.Append("RET" + sSepCol);
														break;
												}
											}
											
											if (strVal.Length > 0)
											{
												txtWriter.Append(strVal + sSepCol);
											}
										}
										txtWriter.Append("\r\n");
										iNSample--;
										if (iNSample == 0)
										{
											break;
										}
									}
								}
								else
								{
									iNSample = 0;
									break;
								}
							}
						}
						}
						catch
						{
							mySWalarm.Close();
							File.Delete(fileName + ".csv");
							throw;
						}
						// The whole log is built in memory and written at once; if the last block
						// read failed, the file is removed and the method returns false.
						mySWalarm.Write(txtWriter.ToString());
						mySWalarm.Close();
						if (enLastCommQuality != CommLayerSimple.CommQuality.SUCCESS)
						{
							File.Delete(fileName + ".csv");
						}
					}
					if (enLastCommQuality != CommLayerSimple.CommQuality.SUCCESS)
					{
						return false;
					}
				}



				// Selector 0 restores the normal register window before the method returns true.
				buf[0] = 0;
				buf[1] = 0;
				cModbus.modbusWriteSingleHR(255, 65405, buf);
				return true;
			}
			catch (Exception exc)
			{
				// Resets the selector here too, so an exception mid-download does not leave the
				// unit in archive mode.
				Logger.Log(MethodBase.GetCurrentMethod(), exc);
				buf[0] = 0;
				buf[1] = 0;
				cModbus.modbusWriteSingleHR(255, 65405, buf);
				return false;
			}
		}
		
		
		/// <summary>
		/// Reads one chunk of at most 124 registers from the selected circular archive and appends
		/// it as rows. writePunt is the archive's write index, ArchLength its capacity in samples,
		/// and ArchSampleTime the interval in seconds. SampsNotRead, Timestamp and OffsetMillis are
		/// advanced so the caller can call again until SampsNotRead reaches 0. bStartHF marks only
		/// the first record.
		/// </summary>
		private CommLayerSimple.CommQuality readSamples(string sTag, CVariabile.ECanTypeLog varTypeLogic, CVariabile.psParamAnalog ANL, int writePunt, CVariabile.PSHist cStor, int ArchLength, double ArchSampleTime, ref int SampsNotRead, ref long Timestamp, ref long OffsetMillis, string sepCol, string sSepDec, out string sCsvBuff, ref bool bStartHF, string umis, CVariabile.EDSBVar edtype = CVariabile.EDSBVar.FV)
		{
			// A value is 2-byte long
			int regOffset = 0;
			//Samples are 1, 2 or 4 long
			int sampleLength;
			int val2read;
			
			byte[] buf = new byte[256];
			sCsvBuff = "";
			CommLayerSimple.CommQuality enLastCommQuality;
			DateTime dtTimeStamp;
			
			
			bool bMilliseconds = false;
			long iMillis;
			
			int iSample;
			double val;
			
			CVariabile.ECanTypeLog cantype;

			try
			{
				// Timestamp is Unix seconds of the sample before the first one in this chunk; rows
				// are stamped after advancing it.
				dtTimeStamp = new DateTime(1970, 1, 1).AddSeconds(Timestamp);

				cantype = defStorCanType(varTypeLogic, cStor, edtype);

				// Sample width in 2-byte registers: 1 for DI and AI, 4 for 8-byte double
				// histories, and 2 for 4-byte floats and longs.
				switch (cantype)
				{
					case CVariabile.ECanTypeLog.DI:
					case CVariabile.ECanTypeLog.AI:
						sampleLength = 1;
						break;
					default:
						if (cStor.type == CVariabile.EHistType.DP || cStor.type == CVariabile.EHistType.DPCORR || cStor.type == CVariabile.EHistType.DELTA_CORRETTO)
						{
							sampleLength = 4;
						}
						else
						{
							sampleLength = 2;
						}
						break;
				}

				// Intervals below one second switch to millisecond stamping. For example, 0.25
				// gives iMillis 250; otherwise the interval is rounded to whole seconds, so 59.6
				// gives 60.
				if (ArchSampleTime < 1)
				{
					bMilliseconds = true;
					iMillis = (long)(ArchSampleTime * 1000 + 0.5);
				}
				else
				{
					bMilliseconds = false;
					iMillis = (long)(ArchSampleTime + 0.5);
				}
				
				// Unread samples lie contiguously just before the write index. For example,
				// writePunt 100, SampsNotRead 30 and width 2 give a register offset of 140 and 60
				// registers to read; with SampsNotRead 80 the read is capped at 124 registers.
				if (writePunt >= SampsNotRead)
				{
					regOffset = (writePunt - SampsNotRead) * sampleLength;

					if (SampsNotRead * sampleLength > 124)
					{
						val2read = 124;
					}
					else
					{
						val2read = SampsNotRead * sampleLength;
					}
				}
				else
				{
					// The unread samples wrap past the end of the ring, so the read starts at the
					// older part and stops at the end. For example, ArchLength 1000, writePunt 10,
					// SampsNotRead 30 and width 2 give offset 1960 and 40 registers. That leaves
					// 10 samples, which the next call reads from offset 0.
					regOffset = ((writePunt - SampsNotRead) + ArchLength) * sampleLength;

					if (regOffset + 124 > ArchLength * sampleLength)
					{
						// e.g.
						// ArchiveLength * sampleLength = 18
						// regOffset = 16
						// bytes available = 2
						// byte to read for first pass or
						// all data to read for second   = 2
						val2read = ArchLength * sampleLength - regOffset;
					}
					else
					{
						val2read = 124;
					}
				}
				
				// Truncates a read that would cross a page boundary so it ends exactly on it. For
				// example, a page of 480 samples at width 2 is 960 registers; offset 940 with 124
				// registers becomes 20.
				if (cStor.plPagesize != 0)
				{
					//se manca meno di 1k dalla fine
					int limitPointer = cStor.plPagesize * sampleLength;
					if (regOffset % limitPointer + val2read > limitPointer)
					{
						val2read = limitPointer - regOffset % limitPointer;
					}
				}

				// Archives spanning 65530 registers or more need the extended read, whose address
				// does not fit 16 bits.
				if (ArchLength * sampleLength < 65530)
				{
					enLastCommQuality = cModbus.modbusReadHR(255, 6 + regOffset, val2read, buf);
				}
				else
				{
					enLastCommQuality = cModbus.modbusReadEXTHR(255, (ulong)(6 + regOffset), val2read, out buf);
				}
				if (enLastCommQuality == CommLayerSimple.CommQuality.SUCCESS)
				{
					// Integer division is exact here because every offset and length above is a
					// multiple of sampleLength.
					iSample = val2read / sampleLength;
					SampsNotRead = SampsNotRead - iSample;
					
					for (var i = 0; i < iSample; i++)
					{
						// In seconds mode the timestamp advances before each row, so the first row
						// is one interval after the Timestamp that was passed in.
						if (!bMilliseconds)
						{
							//add one sampling time to offset to find right timestamp
							Timestamp = Timestamp + iMillis;
							dtTimeStamp = dtTimeStamp.AddSeconds(iMillis);
						}

						string strVal;
						bool bValid;

						switch (cantype)
						{
							case CVariabile.ECanTypeLog.DI:
								// A DI value of 0x8000 marks an invalid sample; any other non-zero
								// value is written as 1.
								int intVal = BitConverter.ToUInt16(buf, 2 * i);
								if (intVal != 0x8000)
								{
									if (intVal == 0)
									{
										strVal = "0";
									}
									else
									{
										strVal = "1";
									}
									bValid = true;
								}
								else {
									strVal = "0";
									bValid = false;
								}
								break;
							case CVariabile.ECanTypeLog.AI:
								intVal = BitConverter.ToUInt16(buf, 2 * i);
								// Linear scaling from raw points to engineering units. For
								// example, points 0..4000 mapped to 0..10 with a raw value of 1000
								// give 2.500.
								val = ANL.dFondoScala_min + (intVal - ANL.plPuntiInf) * 1.0 / (ANL.plPuntiSup - ANL.plPuntiInf) * (ANL.dFondoScala_max - ANL.dFondoScala_min);
								strVal = val.ToString("0.000", CultureInfo.InvariantCulture).Replace(".", sSepDec);
								bValid = true;
								break;
							case CVariabile.ECanTypeLog.CNT:
							case CVariabile.ECanTypeLog.FV:
							case CVariabile.ECanTypeLog.LV:
								if (cStor.type == CVariabile.EHistType.DP || cStor.type == CVariabile.EHistType.DPCORR || cStor.type == CVariabile.EHistType.DELTA_CORRETTO)
								{
									double dVal;
									// An all-ones 8-byte pattern marks a missing sample in
									// double-valued histories.
									if (BitConverter.ToUInt64(buf, 8 * i) != 0xFFFFFFFFFFFFFFFF)
									{
										dVal = BitConverter.ToDouble(buf, 8 * i);
										strVal = dVal.ToString("0.000", CultureInfo.InvariantCulture).Replace(".", sSepDec);
										bValid = true;
									}
									else {
										strVal = "0";
										bValid = false;
									}
								} else if (cantype == CVariabile.ECanTypeLog.FV)
								{
									intVal = BitConverter.ToInt32(buf, 4 * i);
									if (intVal != 4294967295)
									{
										val = BitConverter.ToSingle(buf, 4 * i);
										strVal = val.ToString("0.000", CultureInfo.InvariantCulture).Replace(".", sSepDec);
										bValid = true;
									}
									else
									{
										strVal = "0";
										bValid = false;
									}
								}
								else {
									// Long samples use 0x80000000 as the missing-value marker.
									intVal = BitConverter.ToInt32(buf, 4 * i);
									if (BitConverter.ToUInt32(buf, 4 * i) != 0x80000000) {
										strVal = intVal.ToString();
										bValid = true;
									}
									else {
										strVal = "0";
										bValid = false;
									}
								}
								break;
							default:
								strVal = "0";
								bValid = false;
								break;
						}

						DatiStorici dati = new DatiStorici();
						// In millisecond mode every row is stamped from the fixed start plus
						// OffsetMillis, which then grows by one interval.
						if (bMilliseconds)
						{
							sCsvBuff = sCsvBuff + dtTimeStamp.AddMilliseconds(OffsetMillis).ToString("dd-MM-yyyy HH:mm:ss.fff");
							dati.dtTimeStamp = dtTimeStamp.AddMilliseconds(OffsetMillis);
							dati.bIS_HF = true;
							OffsetMillis = OffsetMillis + iMillis;
						}
						else {
							sCsvBuff = sCsvBuff + dtTimeStamp.ToString("dd-MM-yyyy HH:mm:ss");
							dati.dtTimeStamp = dtTimeStamp;
						}

						sCsvBuff = sCsvBuff + sepCol;
						// A float or double NaN formats as "NaN" and is forced invalid here,
						// including a NaN produced by AI scaling.
						if (strVal == "NaN")
						{
							bValid = false;
						}
						sCsvBuff = sCsvBuff + strVal + sepCol;
						sCsvBuff = sCsvBuff + umis + sepCol;
						sCsvBuff = sCsvBuff + (bValid ? "V" : "NV") + "\r\n";

						if (bStartHF)
						{
							dati.sCommento = Resources.INIZIO_COLPO_D_ARIETE;
							dati.bCommModificabile = false;
						}
						dati.nIDDevice = gcCurrentUnit.nID;
						dati.sTag = sTag;
						// Suffixes depend on the channel's own type, not the decoding type. This
						// separates a counter's raw, partial and corrected series from the MIN,
						// MAX, MED, DP and DPCORR series of other channels.
						if (varTypeLogic == CVariabile.ECanTypeLog.CNT)
						{
							if (cStor.type == CVariabile.EHistType.MIN)
							{
								dati.sTag = dati.sTag + "_RAW";
							}
							else if (cStor.type == CVariabile.EHistType.DELTA_PESATO)
							{
								dati.sTag = dati.sTag + "_PART";
							}
							else if (cStor.type == CVariabile.EHistType.DELTA_NON_PESATO)
							{
								dati.sTag = dati.sTag + "_RAWPART";
							}
							else if (cStor.type == CVariabile.EHistType.DELTA_CORRETTO)
							{
								dati.sTag = dati.sTag + "_CORPART";
							}
						}
						else
						{
							if (cStor.type == CVariabile.EHistType.MIN)
							{
								dati.sTag = dati.sTag + "_MIN";
							}
							else if (cStor.type == CVariabile.EHistType.MAX)
							{
								dati.sTag = dati.sTag + "_MAX";
							}
							else if (cStor.type == CVariabile.EHistType.MED)
							{
								dati.sTag = dati.sTag + "_MED";
							}
							else if (cStor.type == CVariabile.EHistType.DP)
							{
								dati.sTag = dati.sTag + "D";
							}
							else if (cStor.type == CVariabile.EHistType.DPCORR)
							{
								dati.sTag = dati.sTag + "COR";
							}
						}
						
						// NaN samples are stored as 0 and invalid; other values go through
						// SimulateVal.Val on the already formatted string.
						dati.dDato = strVal == "NaN" ? 0 : SimulateVal.Val(strVal);
						dati.bValid = (strVal == "NaN") ? false : bValid;
						
						ListDatiStorVar.Add(dati);
						bStartHF = false;
						// The progress display is updated once per decoded sample.
						barraLetturaStorici();
					}
				}
				return enLastCommQuality;
				
			}
			catch (Exception exc)
			{
				// Any exception is logged and reported as ABORT; SampsNotRead and the timestamps
				// keep whatever values they had reached.
				Logger.Log(MethodBase.GetCurrentMethod(), exc);
				return CommLayerSimple.CommQuality.ABORT;
			}
		}




	}

}
