/*
 * Writes a device configuration to disk as the files the unit reads: per-page table XML, a menu
 * index and an sb-conf.xml settings file. savePages rebuilds the web and display page folders
 * under pXMLPath, writes one XML file per page marked for the web or the display, then writes
 * menu.inf from the device's web menu. WriteFileSBConfig replaces root\app\sb-conf.xml with one
 * document covering identity, serial ports, time sync, network interfaces, firewall, VPN, analog
 * and digital channel settings, position and APN. Many string values are written wrapped in
 * literal double quotes, and xml_to_string removes one leading and one trailing quote when such a
 * value is read back. Both writers report errors with a message box and return false rather than
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.VisualBasic;
using ICSharpCode.SharpZipLib;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;

namespace Configuratore
{
    partial class CommandCFGFast : CommandCFG
    {

        /// <summary>
        /// Returns true only when every page file and menu.inf were written; any exception closes
        /// whatever is open, shows a message and returns false. pXMLPath must already end with a
        /// backslash, because every path is built by plain concatenation, so a folder such as out\
        /// yields out\root\app\.
        /// </summary>
        static public bool savePages(CManager.Device gcCurrentUnit, String pXMLPath)
        {
            // Holds the web file name of the current page so the copy to the display folder at the
            // end of the same iteration can reuse it.
            string sgroup;
            // Separate running counters give conftab, conftab_edit and displayIst files each their
            // own numbering starting at 0.
            int groupIST, groupEDIT, groupSIN;
            int i = 0, j, k;
            bool result;
            // Declared outside the try so the catch block can close a writer left open by a
            // failure part-way through a page.
            XmlWriter xtw = null;
            try
            {
                sgroup = string.Empty;
                groupIST = 0;
                groupEDIT = 0;
                groupSIN = 0;

                // Creates the two folder trees level by level; each level is checked before the
                // next so the later GetFiles calls always find an existing folder.
                if (!Directory.Exists(pXMLPath + "root" + "\\"))
                    Directory.CreateDirectory(pXMLPath + "root" + "\\");

                if (!Directory.Exists(pXMLPath + "root" + "\\" + "app" + "\\"))
                    Directory.CreateDirectory(pXMLPath + "root" + "\\" + "app" + "\\");

                if (!Directory.Exists(pXMLPath + "var" + "\\"))
                    Directory.CreateDirectory(pXMLPath + "var" + "\\");

                if (!Directory.Exists(pXMLPath + "var" + "\\" + "www" + "\\"))
                    Directory.CreateDirectory(pXMLPath + "var" + "\\" + "www" + "\\");

                if (!Directory.Exists(pXMLPath + "var" + "\\" + "www" + "\\" + "htdocs" + "\\"))
                    Directory.CreateDirectory(pXMLPath + "var" + "\\" + "www" + "\\" + "htdocs" + "\\");

                // Every file in htdocs is removed, not only XML, so a run with fewer pages leaves
                // no stale conftab files or an old menu.inf behind.
                var files = System.IO.Directory.GetFiles(pXMLPath + "var" + "\\" + "www" + "\\" + "htdocs" + "\\");
                foreach (var file in files)
                {
                    if (System.IO.File.Exists(file))
                        System.IO.File.Delete(file);
                }

                // Old displayIst files must go before the loop because File.Copy below is called
                // without overwrite and would throw if the target already existed.
                files = System.IO.Directory.GetFiles(pXMLPath + "root" + "\\" + "app" + "\\", "displayIst*.xml");
                foreach (var file in files)
                {
                    if (System.IO.File.Exists(file))
                        System.IO.File.Delete(file);
                }

                // Pages are handled in collection order, and that order fixes the numbers in the
                // generated file names.
                foreach (CManager.cPage page in gcCurrentUnit.pWebMenu.pcolPage)
                {
                    // Pages shown neither on the web nor on the display produce no file and
                    // consume no counter.
                    if ((page.bOnWeb == true) || (page.bOnDisplay == true))
                    {
                        xtw = null;
                        // The same settings are used for both destinations: LF line ends and tab
                        // indentation instead of the Windows defaults.
                        XmlWriterSettings settings = new XmlWriterSettings();      //Setup the format. Things like indenting and new line chars.
                        settings.NewLineChars = "\n";
                        settings.Indent = true;
                        settings.IndentChars = "\t";

                        // A page marked for both destinations takes this branch, is written to
                        // htdocs first, and is copied to the display folder after the writer is
                        // closed.
                        if (page.bOnWeb == true)
                        {
                            // Type 0 pages become conftab files and every other type becomes
                            // conftab_edit files; for example three web pages of types 0, 1, 0
                            // give conftab0.xml, conftab_edit0.xml and conftab1.xml.
                            if (page.pnTipo == 0)
                            {
                                sgroup = "conftab" + groupIST + ".xml";
                                groupIST++;
                            }
                            else
                            {
                                sgroup = "conftab_edit" + groupEDIT + ".xml";
                                groupEDIT++;

                            }
                            xtw = XmlWriter.Create(pXMLPath + "var" + "\\" + "www" + "\\" + "htdocs" + "\\" + sgroup, settings); //Write the Xml to this file.
                        }
                        else if (page.bOnDisplay == true)
                        {
                            // Display-only pages share groupSIN with the copies made at the end of
                            // the loop, so a web-and-display page followed by a display-only page
                            // yields displayIst0.xml (the copy) and displayIst1.xml.
                            xtw = XmlWriter.Create(pXMLPath + "root" + "\\" + "app" + "\\" + "displayIst" + groupSIN + ".xml", settings); //Write the Xml to this file.
                            groupSIN++;
                        }

                        // tabelle is the single root element of each page file and is closed after
                        // all its tables.
                        xtw.WriteStartElement("tabelle");

                        xtw.WriteElementString("tipoPag", page.index.ToString());
                        xtw.WriteElementString("idPag", page.psNome);
                        // An empty description falls back to the page's own name, so nomePag and
                        // nomePag2 are never left blank for a named page.
                        xtw.WriteElementString("nomePag", (page.psDesc != string.Empty) ? page.psDesc : page.psNome);
                        xtw.WriteElementString("nomePag2", (page.psDesc2 != string.Empty) ? page.psDesc2 : page.psNome);

                        foreach (CManager.CTable tab in page.pcolTabelle)
                        {
                            // The element name carries the table type, e.g. a type 2 table is
                            // written as tabella2 with tipoTab 2 inside.
                            xtw.WriteStartElement("tabella" + tab.pnTipo);

                            xtw.WriteElementString("tipoTab", tab.pnTipo.ToString());
                            xtw.WriteElementString("idTab", tab.psNome);
                            xtw.WriteElementString("nomeTab", (tab.psDesc != string.Empty) ? tab.psDesc : tab.psNome);
                            xtw.WriteElementString("nomeTab2", (tab.psDesc2 != string.Empty) ? tab.psDesc2 : tab.psNome);

                            // Types 2 and 3 use the grid layout with a descCol header and one col
                            // element per variable; every other type uses the simpler list of dato
                            // elements.
                            if (tab.pnTipo == 2 ||
                                tab.pnTipo == 3)
                            {
                                // Both numRows and numCol are taken from pnColonne in this layout.
                                xtw.WriteElementString("numRows", tab.pnColonne.ToString());
                                xtw.WriteElementString("numCol", tab.pnColonne.ToString());

                                xtw.WriteStartElement("descCol");
                                xtw.WriteElementString("intest", "\"" + "Variabili" + "\"");
                                xtw.WriteElementString("var", "\"" + tab.psDesc + "\"");
                                // nStart of the header column comes from the table's start index,
                                // while each variable column below uses its own startingPadder
                                // text.
                                xtw.WriteElementString("nStart", tab.pnIndexStart.ToString());
                                xtw.WriteEndElement();

                                // var columns
                                foreach (CManager.CVars varx in tab.pcolVar)
                                {
                                    xtw.WriteStartElement("col");
                                    xtw.WriteElementString("intest", "\"" + varx.psDescrizione + "\"");
                                    xtw.WriteElementString("var", "\"" + varx.psPrefix + "\"");
                                    // startingPadder is written as is, without the surrounding
                                    // quotes added to the other text fields.
                                    xtw.WriteElementString("nStart", varx.startingPadder);
                                    xtw.WriteElementString("desc", "\"" + varx.psDescrizione + "\"");
                                    xtw.WriteElementString("label0", "\"" + varx.psLabel0 + "\"");
                                    xtw.WriteElementString("label1", "\"" + varx.psLabel1 + "\"");
                                    xtw.WriteEndElement();
                                }
                            }
                            else
                            {
                                // The column count has a floor of 3: pnColonne 2 or less writes 3,
                                // while 5 writes 5.
                                xtw.WriteElementString("numCol", ((tab.pnColonne > 2) ? tab.pnColonne.ToString() : "3"));

                                // var columns
                                foreach (CManager.CVars varx in tab.pcolVar)
                                {
                                    xtw.WriteStartElement("dato");
                                    xtw.WriteElementString("var", "\"" + varx.psPrefix + "\"");
                                    xtw.WriteElementString("desc", "\"" + varx.psDescrizione + "\"");
                                    xtw.WriteElementString("label0", "\"" + varx.psLabel0 + "\"");
                                    xtw.WriteElementString("label1", "\"" + varx.psLabel1 + "\"");
                                    xtw.WriteEndElement();
                                }
                            }
                            xtw.WriteEndElement();
                        }
                        // Closes tabelle; the writer is then flushed and closed so the file is
                        // complete on disk before it may be copied.
                        xtw.WriteEndElement();
                        xtw.WriteEndDocument();
                        xtw.Flush();
                        xtw.Close();
                        // Only pages on both destinations are copied here, reusing the htdocs file
                        // just written and taking the next display number.
                        if ((page.bOnDisplay == true) && (page.bOnWeb == true))
                        {
                            File.Copy(pXMLPath + "var" + "\\" + "www" + "\\" + "htdocs" + "\\" + sgroup, pXMLPath + "root" + "\\" + "app" + "\\" + "displayIst" + groupSIN + ".xml");
                            groupSIN++;
                        }
                    }
                }

                // menù
                i = 0;
                // FreeFile hands out the next unused Visual Basic file number; numbers start at 1,
                // which the catch block relies on when it checks i > 0.
                i = FileSystem.FreeFile();
                // OpenMode.Output creates or truncates menu.inf in htdocs.
                FileSystem.FileOpen(i, pXMLPath + "var" + "\\" + "www" + "\\" + "htdocs" + "\\" + "menu.inf", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);

                // pMaxIndex is an inclusive upper bound, so the loop visits indices 0 to
                // pMaxIndex.
                for (j = 0; j <= gcCurrentUnit.pWebMenu.pMaxIndex(); j++)
                {
                    // Each menu entry starts with a line of the form "<number of sub-pages> <entry
                    // name>", followed by sub-page lines only for the three names handled below
                    // and only when there is more than one sub-page.
                    FileSystem.PrintLine(i, gcCurrentUnit.pWebMenu.pNumberSubPageIndex(j) + " " + gcCurrentUnit.pWebMenu.pPageNameIndex(j));

                    // For realtime the sub-pages are the web pages of type 0, matched in
                    // collection order to sub-page numbers.
                    if ((gcCurrentUnit.pWebMenu.pPageNameIndex(j) == "realtime") &&
                        (gcCurrentUnit.pWebMenu.pNumberSubPageIndex(j) > 1))
                    {
                        int index = 0;
                        for (k = 1; k <= gcCurrentUnit.pWebMenu.pNumberSubPageIndex(j); k++)
                        {
                            // index is kept across iterations of k, so each sub-page line picks
                            // the next qualifying page after the one used before.
                            while ((gcCurrentUnit.pWebMenu.pcolPage[index].pnTipo != 0) ||
                                (gcCurrentUnit.pWebMenu.pcolPage[index].bOnWeb == false))
                            {
                                index++;
                                if (index >= gcCurrentUnit.pWebMenu.pcolPage.Count)
                                    break;
                            }

                            // When no further qualifying page exists, the remaining sub-page lines
                            // are not written.
                            if (index >= gcCurrentUnit.pWebMenu.pcolPage.Count)
                                break;

                            // Sub-page numbers are zero-based in the link: with two sub-pages the
                            // lines read realtime.php?pag=0&tref=800 and
                            // realtime.php?pag=1&tref=800, each followed by the page name.
                            FileSystem.PrintLine(i, gcCurrentUnit.pWebMenu.pPageNameIndex(j) + ".php?pag=" + (k - 1)
                                 + "&tref=800 " + gcCurrentUnit.pWebMenu.pcolPage[index].psNome);
                            index++;
                        }
                    }
                    else if ((gcCurrentUnit.pWebMenu.pPageNameIndex(j) == "parametri") &&
                        (gcCurrentUnit.pWebMenu.pNumberSubPageIndex(j) > 1))
                    {
                        // For parametri the same scan runs over web pages of type 1, and the link
                        // carries only the page number.
                        int index = 0;
                        for (k = 1; k <= gcCurrentUnit.pWebMenu.pNumberSubPageIndex(j); k++)
                        {
                            // This scan has no end-of-collection check, so it needs at least as
                            // many type 1 web pages as the menu reports sub-pages.
                            while ((gcCurrentUnit.pWebMenu.pcolPage[index].pnTipo != 1) ||
                                (gcCurrentUnit.pWebMenu.pcolPage[index].bOnWeb == false))
                            {
                                index++;
                            }
                            FileSystem.PrintLine(i, gcCurrentUnit.pWebMenu.pPageNameIndex(j) + ".php?pag=" + (k - 1)
                                + " " + gcCurrentUnit.pWebMenu.pcolPage[index].psNome);
                            index++;
                        }
                    }
                    else if ((gcCurrentUnit.pWebMenu.pPageNameIndex(j) == "trend") &&
                        (gcCurrentUnit.pWebMenu.pNumberSubPageIndex(j) > 1))
                    {
                        // Trend sub-pages take both link and name from the web menu's own
                        // per-sub-page lookups, with k - 1 as the zero-based sub-page index.
                        for (k = 1; k <= gcCurrentUnit.pWebMenu.pNumberSubPageIndex(j); k++)
                        {
                            FileSystem.PrintLine(i, gcCurrentUnit.pWebMenu.pPageLinkIndex(j, k - 1) + " " + gcCurrentUnit.pWebMenu.pPageNameIndex(j, k - 1));
                        }
                    }
                }
                // Closing the numbered file flushes menu.inf; it is reached only when all menu
                // lines were written.
                FileSystem.FileClose(i);

                // result is set only after every file step succeeded, so a failure anywhere jumps
                // to the catch and yields false.
                result = true;
            }
            catch
            {
                // Close on a writer in an error state can itself throw, so it is wrapped to keep
                // the cleanup going.
                if (xtw != null)
                    try { xtw.Close(); } catch { }
                // i stays 0 until FreeFile has returned a number, so this closes the menu file
                // only if one was obtained.
                if (i > 0)
                    FileSystem.FileClose(i);
                // The message names the failing method, here savePages, without details of the
                // exception.
                MessageBox.Show("error" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                result = false;
            }
            return (result);
        }



        /// <summary>
        /// Builds sb-conf.xml in root\app of pXMLPath, which must end with a backslash and whose
        /// root\app folder must exist; returns true on success, and on any exception closes the
        /// writer, shows a message and returns false.
        /// </summary>
        static public bool WriteFileSBConfig(CManager.Device gcCurrentUnit, String pXMLPath)
        {
            int i;
            XmlWriter xtw = null;
            try
            {
                i = 0;


                // Dir returns an empty string when no normal file matches, so a non-empty result
                // means the old sb-conf.xml exists and is deleted before a new one is created.
                if (Microsoft.VisualBasic.FileSystem.Dir(pXMLPath + "root" + "\\" + "app" + "\\" + "sb-conf.xml", FileAttribute.Normal).Length > 0)
                    System.IO.File.Delete(pXMLPath + "root" + "\\" + "app" + "\\" + "sb-conf.xml");


                // Unlike the page files, this document uses the default newline characters with
                // indentation turned on.
                XmlWriterSettings settings = new XmlWriterSettings();      //Setup the format. Things like indenting and new line chars.
                settings.Indent = true;
                xtw = XmlWriter.Create(pXMLPath + "root" + "\\" + "app" + "\\" + "sb-conf.xml", settings); //Write the Xml to this file.



                // sb is the root element and is closed only just before the document ends; network
                // and firewall each open a nested block below it.
                xtw.WriteStartElement("sb");

                // The pattern used throughout: a true flag writes y, anything else writes n.
                xtw.WriteElementString("mountUsbVar", (gcCurrentUnit.pbHistUSB == true) ? "y" : "n");

                // The phone number is trimmed of spaces and wrapped in literal quotes, the form
                // xml_to_string undoes.
                xtw.WriteElementString("SimNumber", "\"" + gcCurrentUnit.psNumTelefono.Trim(' ') + "\"");

                // The external name prefers the description and falls back to the tag when the
                // trimmed description is empty.
                if (gcCurrentUnit.sDescrizione.Trim(' ').Length > 0)
                    xtw.WriteElementString("nomeEst", "\"" + gcCurrentUnit.sDescrizione.Trim(' ') + "\"");
                else
                    xtw.WriteElementString("nomeEst", "\"" + gcCurrentUnit.tag.Trim(' ') + "\"");

                // Both version fields are the integer values of the enums, not their names.
                xtw.WriteElementString("SBVERS", ((int)gcCurrentUnit.hwv).ToString());

                xtw.WriteElementString("CVERS", ((int)gcCurrentUnit.nTipoDevice).ToString());



                // LastConf records when, on which machine and with which software version the file
                // was produced; the timestamp is local time formatted like 2000-01-31 13:05:00.
                xtw.WriteStartElement("LastConf");
                xtw.WriteElementString("TS", "\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\"");
                xtw.WriteElementString("PC", "\"" + Environment.MachineName + "\"");
                xtw.WriteElementString("SW", "\"Rainbow " + Update.getThisVersion() + "\"");
                xtw.WriteEndElement();

                // Which serial ports appear depends on the hardware version; other versions get an
                // empty serialCom apart from any ppp baud entries.
                xtw.WriteStartElement("serialCom");
                if (gcCurrentUnit.hwv == CManager.Device.HWV.SB2)
                {
                    // For SB2, a positive setting writes 422 and zero or less writes 485.
                    xtw.WriteElementString("com2", (gcCurrentUnit.pnCom2 > 0) ? "422" : "485");
                    // com3 on SB2 has three outcomes: 0 or less gives 485, exactly 2 gives 232,
                    // and any other positive value gives 422.
                    xtw.WriteElementString("com3", (gcCurrentUnit.pnCom3 > 0) ? ((gcCurrentUnit.pnCom3 == 2) ? "232" : "422") : "485");
                    xtw.WriteElementString("com4", (gcCurrentUnit.pnCom4 > 0) ? "422" : "485");
                }
                else if (gcCurrentUnit.hwv == CManager.Device.HWV.SB3)
                {
                    // On SB3 the com4 element is driven by pnCom2, and a setting of zero or less
                    // writes n instead of 485.
                    xtw.WriteElementString("com4", (gcCurrentUnit.pnCom2 > 0) ? "422" : "n");
                }

                // baud ppp
                foreach (CComunicazione comm in gcCurrentUnit.pcolComunicazioni)
                {
                    // Only dial-up modem and GPRS dial-up tasks add a baud entry.
                    if ((comm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_MODEM_COMMUTATA) ||
                        (comm.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP))
                    {
                        // The element name embeds the port number, e.g. a task on port 2 at 115200
                        // writes ppp2Baud with text 115200.
                        xtw.WriteElementString("ppp" + comm.serial.pnComPort + "Baud", comm.serial.plBaud.ToString());
                    }
                }

                // Closes serialCom, so the ppp baud entries sit inside it.
                xtw.WriteEndElement();


                // A positive display port number is written as is; zero or negative writes n.
                xtw.WriteElementString("serialDisplay", (gcCurrentUnit.pnserialDisplay > 0) ? gcCurrentUnit.pnserialDisplay.ToString() : "n");


                // All five server slots are always written, even when synchronisation is off.
                xtw.WriteStartElement("NTP");
                xtw.WriteElementString("ssync", (gcCurrentUnit.bNTP == true) ? "y" : "n");
                xtw.WriteElementString("server0", gcCurrentUnit.sNTP1.ToString());
                xtw.WriteElementString("server1", gcCurrentUnit.sNTP2.ToString());
                xtw.WriteElementString("server2", gcCurrentUnit.sNTP3.ToString());
                xtw.WriteElementString("server3", gcCurrentUnit.sNTP4.ToString());
                xtw.WriteElementString("server4", gcCurrentUnit.sNTP5.ToString());
                xtw.WriteEndElement();


                // network stays open until after the email block, so eth1, eth2, ddns, wifi and
                // email are all children of network.
                xtw.WriteStartElement("network");
                // With DHCP on, only dhcp y is written and the static address, mask, gateway, DNS
                // and DHCP server fields are left out.
                if (gcCurrentUnit.pbDHCP == true)
                {
                    xtw.WriteElementString("dhcp", "y");
                }
                else
                {
                    xtw.WriteElementString("dhcp", "n");

                    if (string.IsNullOrEmpty(gcCurrentUnit.psIPaddr))
                        xtw.WriteElementString("ip", "192.168.0.234");
                    else
                        xtw.WriteElementString("ip", gcCurrentUnit.psIPaddr);

                    // Mask, gateway and each DNS server are written only when their own enable
                    // flag is set.
                    if (gcCurrentUnit.pbSMask == true)
                        xtw.WriteElementString("sub-mask", gcCurrentUnit.psSMask);

                    if (gcCurrentUnit.pbDGW == true)
                        xtw.WriteElementString("dgw", gcCurrentUnit.psDGW);

                    if (gcCurrentUnit.pbDNS1 == true)
                        xtw.WriteElementString("dns1", gcCurrentUnit.psDNS1);

                    if (gcCurrentUnit.pbDNS2 == true)
                        xtw.WriteElementString("dns2", gcCurrentUnit.psDNS2);

                    // The DHCP server flag and its range bounds for eth0 are written only in
                    // static mode.
                    xtw.WriteElementString("dhcpServer", (gcCurrentUnit.pbDhcpServerEth0 == true) ? "y" : "n");


                    xtw.WriteElementString("dhcpSFrom", gcCurrentUnit.pnRangeLDhcpEth0.ToString());
                    xtw.WriteElementString("dhcpSTo", gcCurrentUnit.pnRangeHDhcpEth0.ToString());

                }

                // The secondary address is written whatever the DHCP choice; without an address
                // both secondary fields are n, and an address with no mask writes n for the mask.
                if (string.IsNullOrEmpty(gcCurrentUnit.sIpSecondary))
                {
                    xtw.WriteElementString("ip-secondary", "n");
                    xtw.WriteElementString("sub-mask-secondary", "n");
                }
                else
                {
                    xtw.WriteElementString("ip-secondary", gcCurrentUnit.sIpSecondary);
                    xtw.WriteElementString("sub-mask-secondary", string.IsNullOrEmpty(gcCurrentUnit.sSubnetSecondary) ? "n" : gcCurrentUnit.sSubnetSecondary);
                }
                // The alive check needs at least one address and the enable flag; when both hold,
                // both addresses and the interval are written together.
                if ((!string.IsNullOrEmpty(gcCurrentUnit.psAlive)) || (!string.IsNullOrEmpty(gcCurrentUnit.psAlive2)))
                {
                    if (gcCurrentUnit.pbAlive == true)
                    {
                        xtw.WriteElementString("ipAlive", gcCurrentUnit.psAlive.ToString());
                        xtw.WriteElementString("ipAlive2", gcCurrentUnit.psAlive2.ToString());
                        xtw.WriteElementString("tAlive", gcCurrentUnit.pnAlive.ToString());
                    }
                }
                if (!string.IsNullOrEmpty(gcCurrentUnit.psAlivedDns))
                {
                    // The dynamic DNS check is written only when enabled and its trimmed text is
                    // longer than 3 characters; otherwise it is n.
                    xtw.WriteElementString("ddnsVerify", ((gcCurrentUnit.pbAlivedDns == true) && (gcCurrentUnit.psAlivedDns.Trim(' ').Length > 3)) ? gcCurrentUnit.psAlivedDns.Trim(' ') : "n");
                }
                else
                {
                    xtw.WriteElementString("ddnsVerify", "n");
                }
                // A negative output number means none and is written as n; zero and up are written
                // as numbers.
                xtw.WriteElementString("nOutD", (gcCurrentUnit.pnAliveDO >= 0) ? gcCurrentUnit.pnAliveDO.ToString() : "n");
                xtw.WriteElementString("nOutNorm", gcCurrentUnit.pnAliveDONC.ToString());
                // The daily command time is zero-padded to HH:MM, e.g. hour 7 and minute 5 give
                // 07:05, or n when disabled.
                xtw.WriteElementString("oraComandoD", (gcCurrentUnit.pbAliveDay == true) ? (gcCurrentUnit.pnAliveHour.ToString("00") + ":" + gcCurrentUnit.pnAliveMinute.ToString("00")) : "n");
                // eth1 always carries its enable flag; its address block is present only when
                // enabled, and the static fields only when DHCP is off.
                xtw.WriteStartElement("eth1");
                xtw.WriteElementString("eneth1", ((gcCurrentUnit.pbEth1Enable == true) ? "y" : "n"));

                if (gcCurrentUnit.pbEth1Enable == true)
                {
                    if (gcCurrentUnit.pbEth1Dhcp == true)
                    {
                        xtw.WriteElementString("dhcp1", "y");
                    }
                    else
                    {
                        xtw.WriteElementString("dhcp1", "n");


                        xtw.WriteElementString("ip1", gcCurrentUnit.psEth1IP);

                        if (gcCurrentUnit.pbEth1sMask == true)
                            xtw.WriteElementString("sub-mask1", gcCurrentUnit.psEth1sMask);

                        if (gcCurrentUnit.pbEth1DGW == true)
                            xtw.WriteElementString("dgw1", gcCurrentUnit.psEth1DGW);

                        xtw.WriteElementString("dhcpServer1", (gcCurrentUnit.pbDhcpServerEth1 == true) ? "y" : "n");

                        xtw.WriteElementString("dhcpSFrom1", gcCurrentUnit.pnRangeLDhcpEth1.ToString());
                        xtw.WriteElementString("dhcpSTo1", gcCurrentUnit.pnRangeHDhcpEth1.ToString());

                    }

                }


                // Closes eth1; eth2 below follows the same enable, DHCP and static rules with
                // suffix 2.
                xtw.WriteEndElement();

                // eth2 //
                xtw.WriteStartElement("eth2");

                // The eth2 enable flag is written in every case, so the element is never empty.
                xtw.WriteElementString("eneth2", ((gcCurrentUnit.pbEth2Enable == true) ? "y" : "n"));

                if (gcCurrentUnit.pbEth2Enable == true)
                {
                    if (gcCurrentUnit.pbEth2Dhcp == true)
                    {
                        xtw.WriteElementString("dhcp2", "y");
                    }
                    else
                    {
                        xtw.WriteElementString("dhcp2", "n");

                        xtw.WriteElementString("ip2", gcCurrentUnit.psEth2IP);

                        if (gcCurrentUnit.pbEth2sMask == true)
                            xtw.WriteElementString("sub-mask2", gcCurrentUnit.psEth2sMask);

                        if (gcCurrentUnit.pbEth2DGW == true)
                            xtw.WriteElementString("dgw2", gcCurrentUnit.psEth2DGW);

                        xtw.WriteElementString("dhcpServer2", (gcCurrentUnit.pbDhcpServerEth2 == true) ? "y" : "n");

                        xtw.WriteElementString("dhcpSFrom2", gcCurrentUnit.pnRangeLDhcpEth2.ToString());
                        xtw.WriteElementString("dhcpSTo2", gcCurrentUnit.pnRangeHDhcpEth2.ToString());

                    }

                }

                xtw.WriteEndElement();

                // ddns //
                xtw.WriteStartElement("ddns");

                // Exactly two dynamic DNS entries, elements _0 and _1, are written, so each ddns
                // array needs at least two items.
                for (i = 0; i < 2; i++)
                {
                    xtw.WriteStartElement("_" + i);
                    // The service value is always written; user, password, host and custom appear
                    // only when non-empty.
                    xtw.WriteElementString("service", gcCurrentUnit.ddns_service[i].ToString());

                    if (!string.IsNullOrEmpty(gcCurrentUnit.ddns_user[i]))
                        xtw.WriteElementString("user", gcCurrentUnit.ddns_user[i]);

                    if (!string.IsNullOrEmpty(gcCurrentUnit.ddns_pass[i]))
                        xtw.WriteElementString("pass", gcCurrentUnit.ddns_pass[i]);

                    if (!string.IsNullOrEmpty(gcCurrentUnit.ddns_host[i]))
                        xtw.WriteElementString("host", gcCurrentUnit.ddns_host[i]);

                    if (!string.IsNullOrEmpty(gcCurrentUnit.ddns_custom[i]))
                        xtw.WriteElementString("custom", gcCurrentUnit.ddns_custom[i]);

                    xtw.WriteEndElement();
                }

                xtw.WriteEndElement();
                // ddns end //

                // wifi //
                xtw.WriteStartElement("wifi");

                // The wifi settings below are written only when wifi is enabled; DHCP mode omits
                // the static address and mask.
                xtw.WriteElementString("enwifi", ((gcCurrentUnit.enwifi == true) ? "y" : "n"));

                if (gcCurrentUnit.enwifi == true)
                {
                    if (gcCurrentUnit.dhcpwifi == true)
                    {
                        xtw.WriteElementString("dhcpwifi", "y");
                    }
                    else
                    {
                        xtw.WriteElementString("dhcpwifi", "n");
                        xtw.WriteElementString("ipwifi", gcCurrentUnit.ipwifi);
                        xtw.WriteElementString("sub-maskwifi", gcCurrentUnit.sub_maskwifi);
                    }

                    // SSID, security, passphrase, access point MAC, AP mode and the wifi DHCP
                    // server range are written for both DHCP and static wifi.
                    xtw.WriteElementString("ssid", gcCurrentUnit.ssid);
                    xtw.WriteElementString("secure", gcCurrentUnit.secure.ToString());
                    xtw.WriteElementString("passphr", gcCurrentUnit.passphr);
                    xtw.WriteElementString("APmac", gcCurrentUnit.APmac);

                    xtw.WriteElementString("apMode", (gcCurrentUnit.bAPWiFi == true) ? "y" : "n");

                    xtw.WriteElementString("dhcpServerwifi", (gcCurrentUnit.pbDhcpServerWiFi == true) ? "y" : "n");

                    xtw.WriteElementString("dhcpSFromwifi", gcCurrentUnit.pnRangeLDhcpWiFi.ToString());
                    xtw.WriteElementString("dhcpSTowifi", gcCurrentUnit.pnRangeHDhcpWiFi.ToString());
                }

                xtw.WriteEndElement();




                // The email block appears only when both user and password are non-empty.
                if (!string.IsNullOrEmpty(gcCurrentUnit.psEmailUser) && !string.IsNullOrEmpty(gcCurrentUnit.psEmailPassword))
                {
                    xtw.WriteStartElement("email");
                    xtw.WriteElementString("user", gcCurrentUnit.psEmailUser);
                    xtw.WriteElementString("password", gcCurrentUnit.psEmailPassword);
                    xtw.WriteEndElement();

                }

                // Closes network, the block opened before the eth0 settings.
                xtw.WriteEndElement();

                // firewall //
                xtw.WriteStartElement("firewall");

                // Each of the five firewall flags is always written as y or n, so pbFWALL needs at
                // least five entries.
                for (i = 0; i <= 4; i++)
                {
                    if (gcCurrentUnit.pbFWALL[i] == true)
                    {
                        // Flag indices map to fixed names: 0 pingB, 1 ext502, 2 ext80, 3 ext22, 4
                        // onlyVPN; the case order does not affect the output, which follows i.
                        switch (i)
                        {
                            case 0: xtw.WriteElementString("pingB", "y"); break;
                            case 3: xtw.WriteElementString("ext22", "y"); break;
                            case 2: xtw.WriteElementString("ext80", "y"); break;
                            case 1: xtw.WriteElementString("ext502", "y"); break;
                            case 4: xtw.WriteElementString("onlyVPN", "y"); break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0: xtw.WriteElementString("pingB", "n"); break;
                            case 3: xtw.WriteElementString("ext22", "n"); break;
                            case 2: xtw.WriteElementString("ext80", "n"); break;
                            case 1: xtw.WriteElementString("ext502", "n"); break;
                            case 4: xtw.WriteElementString("onlyVPN", "n"); break;
                        }


                    }
                }


                bool block = false;
                // User ports are filtered to the valid range 1 to 65535, e.g. {0, 8080, 70000}
                // writes one port element with 8080.
                for (i = 0; i < gcCurrentUnit.pnFwallUser.Length; i++)
                {
                    // The ext element is opened lazily on the first valid port, so no empty ext
                    // appears when every port is out of range.
                    if (gcCurrentUnit.pnFwallUser[i] > 0 && gcCurrentUnit.pnFwallUser[i] < 65536)
                    {
                        if (block == false)
                        {
                            xtw.WriteStartElement("ext");
                            block = true;
                        }
                        xtw.WriteElementString("port", gcCurrentUnit.pnFwallUser[i].ToString());
                    }
                }

                // Closes ext only if it was opened, keeping the nesting balanced before firewall
                // is closed.
                if (block == true)
                    xtw.WriteEndElement();

                xtw.WriteEndElement();
                // firewall //

                // allows remote display info to be sent to SB2-3
                xtw.WriteStartElement("replica");
                // The remote display address and port are written whether or not the feature is
                // enabled.
                xtw.WriteElementString("en", gcCurrentUnit.enableRemoteDisplay == true ? "y" : "n");
                xtw.WriteElementString("ipRep", gcCurrentUnit.ipRemoteDisplay);
                xtw.WriteElementString("port", gcCurrentUnit.portRemoteDisplay.ToString());
                xtw.WriteEndElement();

                // VPN //
                xtw.WriteStartElement("VPN");
                // With the VPN off only useVPN n is written; all other VPN fields are emitted only
                // when it is on.
                if (gcCurrentUnit.pbVPN == false)
                {
                    xtw.WriteElementString("useVPN", "n");
                }
                else
                {
                    xtw.WriteElementString("useVPN", "y");

                    if (gcCurrentUnit.pbVPNServer == false)
                    {
                        xtw.WriteElementString("isServer", "n");


                        // A server given as an IP address is written bare, while a name is wrapped
                        // in quotes; the slave servers below follow the same rule.
                        if (CUtility.IsIP(gcCurrentUnit.psVPNServer))
                            xtw.WriteElementString("pubIpServer", gcCurrentUnit.psVPNServer);
                        else
                            xtw.WriteElementString("pubIpServer", "\"" + gcCurrentUnit.psVPNServer + "\"");

                    }
                    else
                    {
                        xtw.WriteElementString("isServer", "y");
                        // In server mode the public server address is written as 0.0.0.0.
                        xtw.WriteElementString("pubIpServer", "0.0.0.0");
                    }

                    // Address, port and keep-alive are written for both client and server mode.
                    xtw.WriteElementString("ipVPN", gcCurrentUnit.psVPNIP);
                    xtw.WriteElementString("VPNPort", gcCurrentUnit.pnVPN.ToString());


                    xtw.WriteElementString("kAlive", gcCurrentUnit.pnVPNKeepAlive.ToString());

                    xtw.WriteElementString("slave1", (gcCurrentUnit.pbVPNServerSlave1 == true) ? "y" : "n");

                    if (CUtility.IsIP(gcCurrentUnit.psVPNIpServerSlave1))
                        xtw.WriteElementString("pubIpServerSlave1", gcCurrentUnit.psVPNIpServerSlave1);
                    else
                        xtw.WriteElementString("pubIpServerSlave1", "\"" + gcCurrentUnit.psVPNIpServerSlave1 + "\"");

                    xtw.WriteElementString("VPNPortSlave1", gcCurrentUnit.pnVPNPortSlave1.ToString());


                    xtw.WriteElementString("slave2", (gcCurrentUnit.pbVPNServerSlave2 == true) ? "y" : "n");



                    if (CUtility.IsIP(gcCurrentUnit.psVPNIpServerSlave2))
                        xtw.WriteElementString("pubIpServerSlave2", gcCurrentUnit.psVPNIpServerSlave2);
                    else
                        xtw.WriteElementString("pubIpServerSlave2", "\"" + gcCurrentUnit.psVPNIpServerSlave2 + "\"");

                    xtw.WriteElementString("VPNPortSlave2", gcCurrentUnit.pnVPNPortSlave2.ToString());


                    xtw.WriteElementString("dupCert", (gcCurrentUnit.pbVPNcerDup == true) ? "y" : "n");
                    xtw.WriteElementString("ipFrmSrvr", (gcCurrentUnit.pbVPNipFrmSrvr == true) ? "y" : "n");
                    xtw.WriteElementString("AES256", (gcCurrentUnit.pbVPNAES256 == true) ? "y" : "n");
                    xtw.WriteElementString("HMACFirewall", (gcCurrentUnit.pbVPNHMACFirewall == true) ? "y" : "n");
                    xtw.WriteElementString("tun", (gcCurrentUnit.pbVPNtun == true) ? "y" : "n");
                }

                xtw.WriteEndElement();

                // The analog channel block and the digital input debounce block are written only
                // for SB2 and SB3 hardware.
                if ((gcCurrentUnit.hwv == CManager.Device.HWV.SB2) ||
                    (gcCurrentUnit.hwv == CManager.Device.HWV.SB3))
                {
                    // Only variables whose HF setting is enabled are collected, and only the first
                    // two are used, for ch0 and ch1; any further ones are not written.
                    List<CManager.Variabile> iArr = gcCurrentUnit.arrVar.FindAll(g => g.psParam.HF.bAbilita == true);
                    xtw.WriteStartElement("campAF");
                    xtw.WriteStartElement("ch0");
                    // ch0 and ch1 are always present; a missing entry writes enable n only.
                    if (iArr.Count > 0)
                    {
                        if (iArr[0] != null)
                        {
                            // The filter above ensures this reads y; the thresholds come from the
                            // variable's upper and lower deviation counts.
                            xtw.WriteElementString("enable", ((iArr[0].psParam.HF.bAbilita == true) ? "y" : "n"));
                            xtw.WriteElementString("scostUp", iArr[0].nPuntiSupHFScost().ToString());
                            xtw.WriteElementString("scostDown", iArr[0].nPuntiInfHFScost().ToString());
                            // The terminal number is turned into a zero-based input number, e.g.
                            // terminal 3 writes numAI 2.
                            xtw.WriteElementString("numAI", (iArr[0].getMorsetto() - 1).ToString());
                        }
                        else
                        {
                            xtw.WriteElementString("enable", "n");
                        }
                    }
                    else
                    {
                        xtw.WriteElementString("enable", "n");
                    }
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("ch1");
                    // ch1 repeats the ch0 rules for the second enabled variable.
                    if (iArr.Count > 1)
                    {
                        if (iArr[1] != null)
                        {
                            xtw.WriteElementString("enable", ((iArr[1].psParam.HF.bAbilita == true) ? "y" : "n"));
                            xtw.WriteElementString("scostUp", iArr[1].nPuntiSupHFScost().ToString());
                            xtw.WriteElementString("scostDown", iArr[1].nPuntiInfHFScost().ToString());
                            xtw.WriteElementString("numAI", (iArr[1].getMorsetto() - 1).ToString());
                        }
                        else
                        {
                            xtw.WriteElementString("enable", "n");
                        }
                    }
                    else
                    {
                        xtw.WriteElementString("enable", "n");
                    }
                    xtw.WriteEndElement();
                    // Closes campAF after both channels.
                    xtw.WriteEndElement();

                    // write debounce filter for DI
                    if (gcCurrentUnit.arrVar.FirstOrDefault(p => p.varTypeLogic == CVariabile.ECanTypeLog.CNT) != null)
                    {
                        xtw.WriteStartElement("DI");


                        foreach (CManager.Variabile v in gcCurrentUnit.arrVar)
                        {
                            if (v.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                            {
                                // The channel number comes from the Modbus address: (lMBAddr -
                                // 970) / 2 truncated, so 974 gives ch2 and 971 gives ch0.
                                xtw.WriteStartElement("ch" + Math.Truncate((Decimal)(v.lMBAddr - 970) / 2));
                                xtw.WriteElementString("debounce", v.psParam.CNT.filtroAntiRimbalzo.ToString());
                                xtw.WriteEndElement();
                            }
                        }
                        xtw.WriteEndElement();
                    }
                }

                // geo position
                xtw.WriteStartElement("geo");
                // Invariant culture keeps a dot as the decimal separator whatever the PC's
                // regional settings, e.g. 45.5 rather than 45,5.
                xtw.WriteElementString("latitudine", gcCurrentUnit.pfLat.ToString(System.Globalization.CultureInfo.InvariantCulture));
                xtw.WriteElementString("longitudine", gcCurrentUnit.pfLong.ToString(System.Globalization.CultureInfo.InvariantCulture));

                xtw.WriteEndElement();

                // APN
                xtw.WriteStartElement("APN");
                // psAPN is read at indices 0 to 3: remote user and password, then private user and
                // password, so it needs at least four entries.
                xtw.WriteElementString("unCRemoto", "\"" + gcCurrentUnit.psAPN[0] + "\"");
                xtw.WriteElementString("pwCRemoto", "\"" + gcCurrentUnit.psAPN[1] + "\"");
                xtw.WriteElementString("enablePrivato", (gcCurrentUnit.pbAPNPrivato == true) ? "y" : "n");
                xtw.WriteElementString("unPrivato", "\"" + gcCurrentUnit.psAPN[2] + "\"");
                xtw.WriteElementString("pwPrivato", "\"" + gcCurrentUnit.psAPN[3] + "\"");

                xtw.WriteEndElement();
                // Closes the sb root, after which the document is ended, flushed and closed.
                xtw.WriteEndElement();



                xtw.WriteEndDocument();
                xtw.Flush();
                xtw.Close();

                return (true);

            }
            catch
            {
                if (xtw != null)
                    try { xtw.Close(); } catch { }
                // The message names WriteFileSBConfig; execution then falls through to return
                // false.
                MessageBox.Show("error" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            return (false);
        }


        /// <summary>
        /// Undoes the quoting used on write by dropping one leading and one trailing double quote,
        /// e.g. "abc" with quotes becomes abc; a value without quotes is returned unchanged, and
        /// str1 must not be null.
        /// </summary>
        static public string xml_to_string(string str1)
        {
            // The length check avoids Substring on an empty string; when the first character is a
            // quote, SimulateVal.Right is asked for all but one character.
            if (str1.Length > 0 && str1.Substring(0, 1) == "\"")
                str1 = SimulateVal.Right(str1, str1.Length - 1);

            // The trailing quote is checked separately, so a value quoted on only one side loses
            // just that quote.
            if (SimulateVal.Right(str1, 1) == "\"")
                str1 = str1.Substring(0, str1.Length - 1);

            return str1;
        }



    }
}
