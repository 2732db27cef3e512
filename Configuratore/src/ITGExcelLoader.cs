/*
 * Fills a template Excel workbook with a configuration deserialized from JSON into RootObject,
 * then saves it under a new name. Each Carica method opens one named sheet and reads the property
 * paths written as row labels in the template. It writes one text value per label, either into a
 * single value column or into one column per list entry, and then appends a column copied from the
 * Snippets sheet. GetValue resolves those dotted paths by reflection and formats the result, with
 * GetKeyHeader supplying each column's key. DoDirtyWork runs every loader and then saves, and
 * getNewXlsx wraps this for a work folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using static Configuratore.CManager.ITG;
using Newtonsoft.Json;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Configuratore
{
    public partial class ITGExcelLoader
    {
        /// <summary>
        /// Raw JSON text, kept after it has been deserialized into ro.
        /// </summary>
        private string json;

        /// <summary>
        /// Destination that DoDirtyWork passes to WorkDone.
        /// </summary>
        private string outFullFilePath;

        /// <summary>
        /// Template workbook that every loader edits in memory; it only reaches disk in WorkDone.
        /// </summary>
        private XSSFWorkbook xssfwb;

        /// <summary>
        /// Sheet whose columns 0 to 6 each supply the trailing column for one loader, in the order
        /// the loaders run.
        /// </summary>
        private ISheet snippetSheet;

        /// <summary>
        /// Deserialized configuration; every loader reads its own branch under IEC_104_Slave.
        /// </summary>
        private RootObject ro;

		/// <summary>
		/// Both constructors leave the same state: workbook loaded, JSON parsed and Snippets sheet
		/// cached, so any loader can run right after construction.
		/// </summary>
		public ITGExcelLoader(string jsonFilePath, string fullCoptDummyExcelPath, string outFullFilePath)
		{
			json = File.ReadAllText(jsonFilePath);
			this.outFullFilePath = outFullFilePath;
			xssfwb = LoadSheet(fullCoptDummyExcelPath);
			ro = JsonConvert.DeserializeObject<RootObject>(json);
			snippetSheet = xssfwb.GetSheet("Snippets");
		}

		public ITGExcelLoader(string workPath, string strJson)
		{
			// The output name is plain concatenation, so workPath must already end with a
			// directory separator.
			json = strJson;
			outFullFilePath = workPath + "itg.xlsx";
            // The template bytes are written to Empty.xlsx and read back because LoadSheet only
            // accepts a path; clearWork later deletes that file.
            File.WriteAllBytes(workPath + "Empty.xlsx", Convert.FromBase64String(DummyExcelBase64));
            xssfwb = LoadSheet(workPath + "Empty.xlsx");
			ro = JsonConvert.DeserializeObject<RootObject>(json);
			snippetSheet = xssfwb.GetSheet("Snippets");
		}

		public static string getNewXlsx(string workPath, string strJsonToread)
		{
			// The file is read back from the fixed name used by the two-argument constructor, then
			// both temporary files are deleted before the hex text is returned.
			ITGExcelLoader iTGExcelLoader = new ITGExcelLoader(workPath, strJsonToread);
			iTGExcelLoader.DoDirtyWork();
			string result = CUtility.FileToHexString(workPath + "itg.xlsx");
			clearWork(workPath);
			return result;
		}

		/// <summary>
		/// Deletion failures are swallowed, so a locked file is silently left behind rather than
		/// failing the whole call.
		/// </summary>
		public static void clearWork(string workPath)
		{
			if (File.Exists(workPath + "itg.xlsx"))
			{
				try
				{
					File.Delete(workPath + "itg.xlsx");
				}
				catch
				{
				}
			}
			if (File.Exists(workPath + "Empty.xlsx"))
			{
				try
				{
					File.Delete(workPath + "Empty.xlsx");
				}
				catch
				{
				}
			}
		}

		public void CaricaAnagrafica()
		{
			// The Anagrafica template holds labels in column C (index 2) and receives values in
			// column D (index 3), one row per setting.
			ISheet sheet = xssfwb.GetSheet("Anagrafica");
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			Info info = ro.IEC_104_Slave.Info;
			COPT cOPT = ro.IEC_104_Slave.COPT;
			Wakeup wakeup = ro.IEC_104_Slave.Wakeup;
			ProtocolConfig protocolConfig = ro.IEC_104_Slave.ProtocolConfig;
			CManager.ITG.ID iD = ro.IEC_104_Slave.ID;
			// Rows 0 to 54 must all exist and hold text labels; a missing row throws, and a
			// repeated label makes Dictionary.Add throw.
			for (int i = 0; i < 55; i++)
			{
				string stringCellValue = sheet.GetRow(i).GetCell(2).StringCellValue;
				if (stringCellValue == "APN")
				{
					// The label APN is stored as Apn so that it matches the property name used in
					// the lookup below.
					stringCellValue = "Apn";
				}
				dictionary.Add(stringCellValue, i);
			}
			foreach (KeyValuePair<string, int> item in dictionary)
			{
				IRow row = sheet.GetRow(item.Value);
				// The value cell takes the label cell's style and is forced to string type before
				// it is written.
				ICellStyle cellStyle = row.GetCell(2).CellStyle;
				ICell cell = row.GetCell(3);
				cell.CellStyle = cellStyle;
				cell.SetCellType(CellType.String);
				List<string> infoPropertyNames = new List<string>();
				List<string> idPropertyNames = new List<string>();
				List<string> coptPropertyNames = new List<string>();
				List<string> wakeupPropertyNames = new List<string>();
				List<string> protocolConfigPropertyNames = new List<string>();
				PropertyInfo[] properties = info.GetType().GetProperties();
				foreach (PropertyInfo propertyInfo in properties)
				{
					infoPropertyNames.Add(propertyInfo.Name);
				}
				properties = iD.GetType().GetProperties();
				foreach (PropertyInfo propertyInfo2 in properties)
				{
					idPropertyNames.Add(propertyInfo2.Name);
				}
				properties = cOPT.GetType().GetProperties();
				foreach (PropertyInfo propertyInfo3 in properties)
				{
					coptPropertyNames.Add(propertyInfo3.Name);
				}
				properties = wakeup.GetType().GetProperties();
				foreach (PropertyInfo propertyInfo4 in properties)
				{
					wakeupPropertyNames.Add(propertyInfo4.Name);
				}
				properties = protocolConfig.GetType().GetProperties();
				foreach (PropertyInfo propertyInfo5 in properties)
				{
					protocolConfigPropertyNames.Add(propertyInfo5.Name);
				}
				// Only the part of the label before the first dot picks the section, for example
				// "Apn" or "X.Y" gives "X". Sections are tried in the order Info, ID, COPT,
				// Wakeup, ProtocolConfig, so a name found in two goes to the first one. A label
				// matching none leaves the cell unwritten.
				if (infoPropertyNames.Contains(item.Key.Split('.')[0]))
				{
					cell.SetCellValue(GetValue(info, item.Key));
				}
				else if (idPropertyNames.Contains(item.Key.Split('.')[0]))
				{
					cell.SetCellValue(GetValue(iD, item.Key));
				}
				else if (coptPropertyNames.Contains(item.Key.Split('.')[0]))
				{
					cell.SetCellValue(GetValue(cOPT, item.Key));
				}
				else if (wakeupPropertyNames.Contains(item.Key.Split('.')[0]))
				{
					cell.SetCellValue(GetValue(wakeup, item.Key));
				}
				else if (protocolConfigPropertyNames.Contains(item.Key.Split('.')[0]))
				{
					cell.SetCellValue(GetValue(protocolConfig, item.Key));
				}
			}
		}

		public void CaricaInputAnalogici()
		{
			// Column B (index 1) of rows 0 to 30 lists the property paths; entry j of the list is
			// written to column j + 2.
			ISheet sheet = xssfwb.GetSheet("InputAnalogici");
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			List<Analog> analog = ro.IEC_104_Slave.Input.Analogs.Analog;
			for (int i = 0; i < 31; i++)
			{
				string stringCellValue = sheet.GetRow(i).GetCell(1).StringCellValue;
				dictionary.Add(stringCellValue, i);
			}
			// With 3 analog inputs the data goes to columns C, D and E (2 to 4), and the snippet
			// column lands at F (5). With none, only the snippet column is written, at C.
			int num = analog.Count();
			for (int j = 0; j < num; j++)
			{
				foreach (KeyValuePair<string, int> item in dictionary)
				{
					IRow row = sheet.GetRow(item.Value);
					ICellStyle cellStyle = row.GetCell(1).CellStyle;
					ICell cell = row.CreateCell(j + 2);
					cell.CellStyle = cellStyle;
					cell.SetCellValue(GetValue(analog[j], item.Key));
				}
			}
			// Whatever row 0 received for each entry is moved into row 1 with its style, and row 0
			// is blanked. This relies on row 1 being one of the labelled rows, so that its cell at
			// k + 2 was created above.
			IRow row2 = sheet.GetRow(0);
			IRow row3 = sheet.GetRow(1);
			for (int k = 0; k < num; k++)
			{
				ICell cell2 = row3.GetCell(k + 2);
				cell2.CellStyle = row2.GetCell(k + 2).CellStyle;
				cell2.SetCellValue(row2.GetCell(k + 2).StringCellValue);
				row2.GetCell(k + 2).SetCellValue("");
			}
			for (int l = 0; l < 31; l++)
			{
				// Column 0 of Snippets is copied cell by cell, keeping its style, into the first
				// free column after the data.
				ICell cell3 = sheet.GetRow(l).CreateCell(num + 2);
				cell3.SetCellValue(snippetSheet.GetRow(l).GetCell(0).StringCellValue);
				cell3.CellStyle = snippetSheet.GetRow(l).GetCell(0).CellStyle;
			}
		}

		public void CaricaInputDigitali()
		{
			// Same layout as the analog inputs: 14 labelled rows, data from column 2, and snippet
			// column 1.
			ISheet sheet = xssfwb.GetSheet("InputDigitali");
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			List<CManager.ITG.Digital> digital = ro.IEC_104_Slave.Input.Digitals.Digital;
			for (int i = 0; i < 14; i++)
			{
				string stringCellValue = sheet.GetRow(i).GetCell(1).StringCellValue;
				dictionary.Add(stringCellValue, i);
			}
			int num = digital.Count();
			for (int j = 0; j < num; j++)
			{
				foreach (KeyValuePair<string, int> item in dictionary)
				{
					IRow row = sheet.GetRow(item.Value);
					ICellStyle cellStyle = row.GetCell(1).CellStyle;
					ICell cell = row.CreateCell(j + 2);
					cell.CellStyle = cellStyle;
					cell.SetCellValue(GetValue(digital[j], item.Key));
				}
			}
			IRow row2 = sheet.GetRow(0);
			IRow row3 = sheet.GetRow(1);
			for (int k = 0; k < num; k++)
			{
				ICell cell2 = row3.GetCell(k + 2);
				cell2.CellStyle = row2.GetCell(k + 2).CellStyle;
				cell2.SetCellValue(row2.GetCell(k + 2).StringCellValue);
				row2.GetCell(k + 2).SetCellValue("");
			}
			for (int l = 0; l < 14; l++)
			{
				ICell cell3 = sheet.GetRow(l).CreateCell(num + 2);
				cell3.SetCellValue(snippetSheet.GetRow(l).GetCell(1).StringCellValue);
				cell3.CellStyle = snippetSheet.GetRow(l).GetCell(1).CellStyle;
			}
		}

		public void CaricaOutputAnalogici()
		{
			// Same layout with 22 labelled rows, using Snippets column 2.
			ISheet sheet = xssfwb.GetSheet("OutputAnalogici");
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			List<Analog2> analog = ro.IEC_104_Slave.Output.Analogs.Analog;
			for (int i = 0; i < 22; i++)
			{
				string stringCellValue = sheet.GetRow(i).GetCell(1).StringCellValue;
				dictionary.Add(stringCellValue, i);
			}
			int num = analog.Count();
			for (int j = 0; j < num; j++)
			{
				foreach (KeyValuePair<string, int> item in dictionary)
				{
					IRow row = sheet.GetRow(item.Value);
					ICellStyle cellStyle = row.GetCell(1).CellStyle;
					ICell cell = row.CreateCell(j + 2);
					cell.CellStyle = cellStyle;
					cell.SetCellValue(GetValue(analog[j], item.Key));
				}
			}
			IRow row2 = sheet.GetRow(0);
			IRow row3 = sheet.GetRow(1);
			for (int k = 0; k < num; k++)
			{
				ICell cell2 = row3.GetCell(k + 2);
				cell2.CellStyle = row2.GetCell(k + 2).CellStyle;
				cell2.SetCellValue(row2.GetCell(k + 2).StringCellValue);
				row2.GetCell(k + 2).SetCellValue("");
			}
			for (int l = 0; l < 22; l++)
			{
				ICell cell3 = sheet.GetRow(l).CreateCell(num + 2);
				cell3.SetCellValue(snippetSheet.GetRow(l).GetCell(2).StringCellValue);
				cell3.CellStyle = snippetSheet.GetRow(l).GetCell(2).CellStyle;
			}
		}

		public void CaricaOutputDigitali()
		{
			// Same layout with 11 labelled rows, using Snippets column 3.
			ISheet sheet = xssfwb.GetSheet("OutputDigitali");
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			List<Digital2> digital = ro.IEC_104_Slave.Output.Digitals.Digital;
			for (int i = 0; i < 11; i++)
			{
				string stringCellValue = sheet.GetRow(i).GetCell(1).StringCellValue;
				dictionary.Add(stringCellValue, i);
			}
			int num = digital.Count();
			for (int j = 0; j < num; j++)
			{
				foreach (KeyValuePair<string, int> item in dictionary)
				{
					IRow row = sheet.GetRow(item.Value);
					ICellStyle cellStyle = row.GetCell(1).CellStyle;
					ICell cell = row.CreateCell(j + 2);
					cell.CellStyle = cellStyle;
					cell.SetCellValue(GetValue(digital[j], item.Key));
				}
			}
			IRow row2 = sheet.GetRow(0);
			IRow row3 = sheet.GetRow(1);
			for (int k = 0; k < num; k++)
			{
				ICell cell2 = row3.GetCell(k + 2);
				cell2.CellStyle = row2.GetCell(k + 2).CellStyle;
				cell2.SetCellValue(row2.GetCell(k + 2).StringCellValue);
				row2.GetCell(k + 2).SetCellValue("");
			}
			for (int l = 0; l < 11; l++)
			{
				ICell cell3 = sheet.GetRow(l).CreateCell(num + 2);
				cell3.SetCellValue(snippetSheet.GetRow(l).GetCell(3).StringCellValue);
				cell3.CellStyle = snippetSheet.GetRow(l).GetCell(3).CellStyle;
			}
		}

		public void CaricaCounters()
		{
			// Same layout with 10 labelled rows, using Snippets column 4.
			ISheet sheet = xssfwb.GetSheet("Counters");
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			List<Counter> counter = ro.IEC_104_Slave.Counters.Counter;
			for (int i = 0; i < 10; i++)
			{
				string stringCellValue = sheet.GetRow(i).GetCell(1).StringCellValue;
				dictionary.Add(stringCellValue, i);
			}
			int num = counter.Count();
			for (int j = 0; j < num; j++)
			{
				foreach (KeyValuePair<string, int> item in dictionary)
				{
					IRow row = sheet.GetRow(item.Value);
					ICellStyle cellStyle = row.GetCell(1).CellStyle;
					ICell cell = row.CreateCell(j + 2);
					cell.CellStyle = cellStyle;
					cell.SetCellValue(GetValue(counter[j], item.Key));
				}
			}
			IRow row2 = sheet.GetRow(0);
			IRow row3 = sheet.GetRow(1);
			for (int k = 0; k < num; k++)
			{
				ICell cell2 = row3.GetCell(k + 2);
				cell2.CellStyle = row2.GetCell(k + 2).CellStyle;
				cell2.SetCellValue(row2.GetCell(k + 2).StringCellValue);
				row2.GetCell(k + 2).SetCellValue("");
			}
			for (int l = 0; l < 10; l++)
			{
				ICell cell3 = sheet.GetRow(l).CreateCell(num + 2);
				cell3.SetCellValue(snippetSheet.GetRow(l).GetCell(4).StringCellValue);
				cell3.CellStyle = snippetSheet.GetRow(l).GetCell(4).CellStyle;
			}
		}

		public void CaricaCountersWeighted()
		{
			// Same layout with 11 labelled rows, using Snippets column 5.
			ISheet sheet = xssfwb.GetSheet("CountersWeighted");
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			List<CounterWeighted> counterWeighted = ro.IEC_104_Slave.CountersWeighted.CounterWeighted;
			for (int i = 0; i < 11; i++)
			{
				string stringCellValue = sheet.GetRow(i).GetCell(1).StringCellValue;
				dictionary.Add(stringCellValue, i);
			}
			int num = counterWeighted.Count();
			for (int j = 0; j < num; j++)
			{
				foreach (KeyValuePair<string, int> item in dictionary)
				{
					IRow row = sheet.GetRow(item.Value);
					ICellStyle cellStyle = row.GetCell(1).CellStyle;
					ICell cell = row.CreateCell(j + 2);
					cell.CellStyle = cellStyle;
					cell.SetCellValue(GetValue(counterWeighted[j], item.Key));
				}
			}
			IRow row2 = sheet.GetRow(0);
			IRow row3 = sheet.GetRow(1);
			for (int k = 0; k < num; k++)
			{
				ICell cell2 = row3.GetCell(k + 2);
				cell2.CellStyle = row2.GetCell(k + 2).CellStyle;
				cell2.SetCellValue(row2.GetCell(k + 2).StringCellValue);
				row2.GetCell(k + 2).SetCellValue("");
			}
			for (int l = 0; l < 11; l++)
			{
				ICell cell3 = sheet.GetRow(l).CreateCell(num + 2);
				cell3.SetCellValue(snippetSheet.GetRow(l).GetCell(5).StringCellValue);
				cell3.CellStyle = snippetSheet.GetRow(l).GetCell(5).CellStyle;
			}
		}

		public void CaricaParameters()
		{
			ISheet sheet = xssfwb.GetSheet("Parameters");
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			Parameters parameters = ro.IEC_104_Slave.Parameters;
			// Analog and digital parameters share one sheet, so each is wrapped in a Tutto with
			// only one branch set. All analogs come first, then all digitals.
			List<Tutto> list = new List<Tutto>();
			foreach (Analog3 analog in parameters.Analogs.Analog)
			{
				list.Add(new Tutto
				{
					Analogs = new Analog4
					{
						Analog = analog
					}
				});
			}
			foreach (Digital3 digital in parameters.Digitals.Digital)
			{
				list.Add(new Tutto
				{
					Digitals = new Digital4
					{
						Digital = digital
					}
				});
			}
			// Paths in this sheet start at Tutto, so a path into the Analogs branch returns an
			// empty string for a digital entry, and the reverse, because GetValue stops at the
			// null branch.
			for (int i = 0; i < 16; i++)
			{
				string stringCellValue = sheet.GetRow(i).GetCell(1).StringCellValue;
				dictionary.Add(stringCellValue, i);
			}
			int num = list.Count();
			for (int j = 0; j < num; j++)
			{
				foreach (KeyValuePair<string, int> item in dictionary)
				{
					IRow row = sheet.GetRow(item.Value);
					ICellStyle cellStyle = row.GetCell(1).CellStyle;
					ICell cell = row.CreateCell(j + 2);
					cell.CellStyle = cellStyle;
					// The column index is passed on so that GetKeyHeader can number the
					// parameters: j = 0 gives "PARAM1".
					cell.SetCellValue(GetValue(list[j], item.Key, j));
				}
			}
			IRow row2 = sheet.GetRow(0);
			IRow row3 = sheet.GetRow(1);
			for (int k = 0; k < num; k++)
			{
				ICell cell2 = row3.GetCell(k + 2);
				cell2.CellStyle = row2.GetCell(k + 2).CellStyle;
				cell2.SetCellValue(row2.GetCell(k + 2).StringCellValue);
				row2.GetCell(k + 2).SetCellValue("");
			}
			for (int l = 0; l < 16; l++)
			{
				// Column 6 of Snippets supplies the trailing column.
				ICell cell3 = sheet.GetRow(l).CreateCell(num + 2);
				cell3.SetCellValue(snippetSheet.GetRow(l).GetCell(6).StringCellValue);
				cell3.CellStyle = snippetSheet.GetRow(l).GetCell(6).CellStyle;
			}
		}

		public void WorkDone(string outFullFilePath)
		{
			if (xssfwb != null)
			{
				// The first sheet of the workbook is dropped before saving. This is done here,
				// after all loaders have run, and FileMode.Create overwrites any existing output
				// file.
				xssfwb.RemoveSheetAt(0);
				using (FileStream stream = new FileStream(outFullFilePath, FileMode.Create, FileAccess.ReadWrite))
				{
					try
					{
						xssfwb.Write(stream);
					}
					catch
					{
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Types are compared exactly, so a subclass of any listed type falls through to the empty
		/// string. Most keys are a prefix plus the physical channel; for example, an Analog2 on
		/// channel 4 gives "AO4".
		/// </summary>
		public string GetKeyHeader(object obj, int index = -1)
		{
			if (obj.GetType() == typeof(Analog))
			{
				Analog analog = (Analog)obj;
				return "AI" + analog.physicalChannel;
			}
			if (obj.GetType() == typeof(CManager.ITG.Digital))
			{
				CManager.ITG.Digital digital = (CManager.ITG.Digital)obj;
				return "DI" + digital.physicalChannel;
			}
			if (obj.GetType() == typeof(Analog2))
			{
				Analog2 analog2 = (Analog2)obj;
				return "AO" + analog2.physicalChannel;
			}
			if (obj.GetType() == typeof(Digital2))
			{
				Digital2 digital2 = (Digital2)obj;
				return "DO" + digital2.physicalChannel;
			}
			if (obj.GetType() == typeof(Counter))
			{
				Counter counter = (Counter)obj;
				return "C" + counter.physicalChannel;
			}
			if (obj.GetType() == typeof(CounterWeighted))
			{
				CounterWeighted counterWeighted = (CounterWeighted)obj;
				return "CW" + counterWeighted.physicalChannel;
			}
			if (obj.GetType() == typeof(Tutto))
			{
				// The index is zero-based and is shifted to one-based here; the default of -1
				// therefore yields "PARAM0".
				index++;
				return "PARAM" + index;
			}
			if (obj.GetType() == typeof(Info))
			{
				return "Valore";
			}
			return "";
		}

		public string GetValue(object obj, string propertyName, int index = -1)
		{
			// "Chiave" is not a property path; it asks for the column key built by GetKeyHeader.
			if (propertyName == "Chiave")
			{
				return GetKeyHeader(obj, index);
			}
			// Alarm paths on an input digital are handled here because the generic walk below
			// would look up value or immediateSend on the alarm collection itself. Only the first
			// alarm is read, and an empty collection gives an empty string.
			if (propertyName == "Alarms.Alarm.value" && obj.GetType() == typeof(CManager.ITG.Digital))
			{
				CManager.ITG.Digital digital = (CManager.ITG.Digital)obj;
				if (digital.Alarms.Alarm.Count <= 0)
				{
					return "";
				}
				return digital.Alarms.Alarm[0].value.ToString();
			}
			if (propertyName == "Alarms.Alarm.immediateSend" && obj.GetType() == typeof(CManager.ITG.Digital))
			{
				CManager.ITG.Digital digital2 = (CManager.ITG.Digital)obj;
				if (digital2.Alarms.Alarm.Count <= 0)
				{
					return "";
				}
				return digital2.Alarms.Alarm[0].immediateSend.ToString().ToLower();
			}
			// Walks the dotted path one property at a time. A missing property or a null along the
			// way leaves obj null for the rest of the walk, which then gives an empty string
			// instead of an exception.
			string[] array = propertyName.Split('.');
			for (int i = 0; i < array.Length; i++)
			{
				if (obj == null)
				{
					continue;
				}
				PropertyInfo property = obj.GetType().GetProperty(array[i]);
				if (property != null)
				{
					obj = property.GetValue(obj, null);
				}
				else
				{
					obj = null;
				}
			}
			if (obj == null)
			{
				return "";
			}
			if (obj.GetType() == typeof(bool))
			{
				// Booleans become "true" or "false" to match the lower-case form used for
				// immediateSend.
				return obj.ToString().ToLower();
			}
			if (obj.GetType() == typeof(float))
			{
				// Floating values always carry six decimals, for example 1.5 becomes "1.500000",
				// formatted with the current culture's decimal separator.
				return ((float)obj).ToString("F6");
			}
			if (obj.GetType() == typeof(double))
			{
				return ((double)obj).ToString("F6");
			}
			// Integers, strings and enums use their own ToString.
			return obj.ToString();
		}

		public static XSSFWorkbook LoadSheet(string fullFilePath)
		{
			XSSFWorkbook result;
			// The workbook is fully read while the stream is open, so the stream can be closed
			// before the workbook is returned. The file must already exist, and ReadWrite access
			// means a read-only file fails to open.
			using (FileStream stream = new FileStream(fullFilePath, FileMode.Open, FileAccess.ReadWrite))
			{
				result = new XSSFWorkbook(stream);
			}
			return result;
		}

		/// <summary>
		/// The sheet loaders are independent of each other, but WorkDone must come last because it
		/// saves the workbook. Running this twice on one instance would rewrite cells that the
		/// first run had already moved.
		/// </summary>
		public void DoDirtyWork()
		{
			CaricaAnagrafica();
			CaricaInputAnalogici();
			CaricaInputDigitali();
			CaricaOutputAnalogici();
			CaricaOutputDigitali();
			CaricaCounters();
			CaricaCountersWeighted();
			CaricaParameters();
			WorkDone(outFullFilePath);
		}
	}
}
