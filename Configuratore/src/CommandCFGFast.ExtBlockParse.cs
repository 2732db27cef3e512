/*
 * Decodes a binary configuration block that describes external networks, their devices, each
 * device's polling frames and the variables each frame maps, and attaches the resulting objects to
 * the unit passed in. A single cursor, posdato, moves through the byte array, and each field read
 * advances it. Each network record starts at an offset computed from the previous record's length
 * word, so the next network is found the same way however many bytes a branch reads. The network
 * type word selects the layout: one large shared branch for serial, TCP and protocol networks, and
 * separate branches for radio, string-monitor, SNAM and ODOTRONIC networks. Frame variables are
 * given as 1-based positions in the unit's variable collection and are resolved to tags. Any
 * exception, such as a read past the array's end, is logged and gives a false result.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Configuratore
{
   partial class CommandCFGFast : CommandCFG
   {
      /// <summary>
      /// Returns false if the unit is null or parsing throws, and true otherwise. gcCurrentUnit is
      /// changed, not replaced: networks are added to pcolRetiExt one at a time, so a failure
      /// partway through leaves the networks parsed before it attached. The block is read from
      /// offset 0 of arraydati.
      /// </summary>
      public static bool AnalizzaDataBlockEXT(byte[] arraydati, ref CManager.Device gcCurrentUnit)
      {
         try
         {
            // Holders for the current network, device, frame and variable; each gets a new
            // instance per record and is then handed to its parent collection.
            CExtDevice.CReteExt rete = null;
            CExtDevice.CExtDev ed = null;
            CExtDevice.CTramaExt trama = null;
            CExtDevice.varExt vare = null;
            // Ncr is the network count from the header; i, n, t and k count networks, devices,
            // frames and variables from 1.
            long Ncr = 0;
            long i = 0;
            long n = 0;
            long j = 0;
            long k = 0;
            long t = 0;
            long ntrame = 0;
            long nomev = 0;
            // discard has three uses: a byte offset inside fixed-width strings, a 1-based position
            // counter while scanning the variable collection, and a -2 sentinel in the SNAM tag
            // search.
            long discard;
            long valoid = 0;
            long posdato = 0;
            long traleng = 0;
            string ss = null;
            // Offset of the next network record; posdato is reset to it at the top of each network
            // iteration.
            long nauxpos = 0;
            // Set to 1 from bit 64 of the serial com-port byte and read later by DLMS,
            // IEC6205621ISKRA and ITRON device parsing. Only the AS511 and generic serial branches
            // assign it, and those three types pass through the generic serial branch, so they
            // always see the current network's value.
            int sp = 0;
            // ss0 holds the S7PLC per-device flag word whose bits feed the 19-slot parameter list;
            // ss2 counts those slots.
            int ss0 = 0;
            int ss2 = 0;
            // Address and port taken from the header of a TCP-style network; reused as the device
            // address when the network has only one device.
            string ipaddress = "";
            int ipport = 0;
            byte svar = 0;

            // A null unit returns false before any byte is read.
            if (gcCurrentUnit == null)
               return false;


            // The header is a 16-bit network count at bytes 0-1, with the byte at index 1 passed
            // first. The first network record starts at offset 2. An Ncr of 0 skips the loop and
            // returns true with nothing added.
            Ncr = Bytes2ToUnsingInt(arraydati[1], arraydati[0]);
            posdato = 2;
            nauxpos = 2;


            for (i = 1; i <= Ncr; i++) /*Loop per N.retiExt*/
            {
               posdato = nauxpos;
               // The first word of a record is its length in 16-bit words, counted from the
               // record's own start, so the next record begins at start + 2 * length. Example: at
               // posdato 2, a length word of 30 puts the next network at 62, whatever the branch
               // below actually reads.
               nauxpos = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) * 2 + posdato;
               rete = new CExtDevice.CReteExt();
               // Networks are named R1, R2, and so on, by their position in the block.
               rete.psNome = "R" + i;
               posdato += 2;
               // The type word is cast straight to ETipoReteExt; a value that no branch handles is
               // still accepted.
               rete.peTipoRete = (CExtDevice.CReteExt.ETipoReteExt)Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
               posdato += 2;
               // j is the number of devices in this network; each branch loops n from 1 to j and
               // reads one device record per pass.
               j = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
               posdato += 2;


               // All these types share one layout: a type-specific network header, then for each
               // device a common address core plus type-specific fields, then that device's
               // frames. A type that matches none of the branches here or below keeps only its
               // name, type and device count, and its bytes are passed over by the nauxpos jump.
               if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_NONE ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_ASCII ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_M_BUSDEV ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_STECAGRIDDEV ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SUNMASTER ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_AS511 ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SMRCPL ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_OMRON_HOSTLINK ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_REGAS ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_OMRON_FINS ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_AURORA_POWERONE ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DLMS ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_POWERONE ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_SEPAM ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TYTRONIC ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_AREVA ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_LTW77 ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_DIALUP ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNMP ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_TCPSOLUTRONIC ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SUNDOG ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_IEC6205621ISKRA ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ITRON)
               {
                  // TCP-style header: a 16-byte, zero-padded ASCII address field, a 16-bit port
                  // and, for S7PLC only, one more word. psOther becomes "|address|port|", with
                  // "word|" appended for S7PLC.
                  if(rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_LTW77 ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNMP ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_TCPSOLUTRONIC ||
                  rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SUNDOG)
                  {
                     rete.psOther = "|";
                     ipaddress = "";
                     // Copies characters up to the first zero byte, at most 16; posdato then moves
                     // the full 16 bytes whatever the text length. Each byte is cast straight to
                     // char, so a byte value becomes the same code point.
                     for (discard = 0; discard <= 15; discard++)
                     {
                        if (arraydati[posdato + discard] <= 0)
                           break;

                        rete.psOther += ((char)arraydati[posdato + discard]).ToString();
                        ipaddress += ((char)arraydati[posdato + discard]).ToString();
                     }
                     posdato += 16;

                     // The port word goes into psOther and is also kept in ipport for the
                     // single-device case below.
                     rete.psOther += "|" + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                     ipport = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                     posdato += 2;

                     if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC)
                     {
                        rete.psOther += Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                        posdato += 2;
                     }
                  }
                  else if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_AS511)
                  {
                     // The AS511 header holds only a com port word; sp is cleared so device
                     // parsing sees no modem flag.
                     rete.serial.pnComPort = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                     posdato += 2;
                     sp = 0;
                  }
                  else if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB ||
                           rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI)
                  {
                     // The S7USB and S7MPI headers hold a single word, stored as "|value|".
                     rete.psOther = "|" + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                     posdato += 2;
                  }
                  else
                  {
                     // Generic serial header of 8 bytes: a 4-byte baud rate, a byte that packs com
                     // port and flag, a parity byte, then a stop-bits byte and a data-bits byte.
                     rete.serial.plBaud = LongFrom4Bytes(arraydati[posdato + 3], arraydati[posdato + 2], arraydati[posdato + 1], arraydati[posdato]);
                     posdato += 4;
                     // The com port is the byte modulo 64, and bit 64 is tested separately.
                     // Example: 69 gives port 5 with sp = 1, while 5 gives port 5 with sp = 0.
                     rete.serial.pnComPort = arraydati[posdato] % 64;
                     if ((Convert.ToInt32(arraydati[posdato]) & 64) == (64)) /*Slave Modem senza squillo*/
                     {
                        sp = 1;
                     }
                     else
                     {
                        sp = 0;
                     }

                     // Parity is the byte after the com-port byte; the pair takes one word, hence
                     // posdato += 2.
                     rete.serial.plParity = (CExtDevice.Parity)arraydati[posdato + 1];
                     posdato += 2;
                     rete.serial.pnStopBit = arraydati[posdato];
                     rete.serial.pnDataBit = arraydati[posdato + 1];
                     posdato += 2;

                     // These three types carry two extra header words only when sp is 1, stored as
                     // "|1|w1|w2|". Otherwise psOther is set to "|0|0|0|", so it has three fields
                     // in both cases.
                     if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DLMS ||
                         rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_IEC6205621ISKRA ||
                        rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ITRON)
                     {
                        if (sp == 1)
                        {
                           rete.psOther = "|" + sp + "|" + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                           posdato += 2;
                           rete.psOther = rete.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                           posdato += 2;
                        }
                        else
                           rete.psOther = "|0|0|0|";
                     }


                  }

                  // Device loop. Each device record begins with its frame count; ntrame is used
                  // once the device fields are read.
                  for (n = 1; n <= j; n++)
                  {
                     ntrame = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);  /*Numero di trame*/
                     posdato += 2;
                     ed = new CExtDevice.CExtDev();
                     // SNMP, S7PLC, S7TCP_SIMPLE and AS511 have no Modbus address word here; S7PLC
                     // and S7TCP_SIMPLE read one in the next block instead.
                     if ((rete.peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNMP) &&
                           (rete.peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC) &&
                           (rete.peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE) &&
                           (rete.peTipoRete != CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_AS511))
                     {
                        ed.pnModbusAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]); /*Indice di Modbus*/
                        posdato += 2;
                     }
                     if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC ||
                           rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                     {
                        // Combines the two bytes explicitly, with the byte at posdato as the low
                        // byte. Example: bytes 0x10, 0x02 give 16 + 2 * 256 = 528.
                        ed.pnModbusAddr = arraydati[posdato] + arraydati[posdato + 1] * 256;
                        posdato += 2;
                     }

                     // Every device in the shared branch has its alarm address word at this point,
                     // whatever the type.
                     ed.pnAlarmAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);  /*Indice di Allarmi*/
                     posdato += 2;

                     // DLMS device: elable address, then a string prefixed by its byte length with
                     // no padding. When sp is 1, a second length-prefixed string and one word
                     // follow; otherwise "|0|0|" keeps the same field count.
                     if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DLMS)
                     {
                        ed.pnElableAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;
                        traleng = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;
                        ss = "";
                        // traleng is a byte count; 0 leaves ss empty and does not move posdato.
                        for (discard = 0; discard < traleng; discard++)
                        {
                           ss += ((char)arraydati[posdato + discard]).ToString();
                        }
                        // In this branch ed.psOther is appended to rather than assigned.
                        ed.psOther = ed.psOther + "|" + ss.Trim(' ');
                        posdato += (int)traleng;
                        if (sp == 1)
                        {
                           traleng = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                           ss = "";
                           for (discard = 0; discard < traleng; discard++)
                           {
                              ss += ((char)arraydati[posdato + discard]).ToString();
                           }
                           ed.psOther = ed.psOther + "|" + ss.Trim(' ');
                           posdato += (int)traleng;
                           ed.psOther = ed.psOther + "|" + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                           posdato += 2;
                        }
                        else
                        {
                           ed.psOther = ed.psOther + "|0|0|";

                        }

                     }
                     else if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_SEPAM ||
                              (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TYTRONIC) ||
                              (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_AREVA))
                     {
                        // SEPAM, TYTRONIC and AREVA: elable address, then one word stored in
                        // psOther followed by a constant 0 field, giving "|word|0|".
                        ed.psOther = "|";
                        ed.pnElableAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;
                        ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                        posdato += 2;
                        ed.psOther = ed.psOther + "0|";
                     }
                     else if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP ||
                     rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC ||
                     rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_DIALUP)
                     {
                        // MB_TCP, MB_TCP_INC and MB_DIALUP: elable address, a 16-byte
                        // zero-terminated text field and a word, giving "|text|word|".
                        ed.pnElableAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        ed.psOther = "|";
                        posdato += 2;
                        ss = "";
                        for (discard = 0; discard <= 15; discard++)
                        {
                           if (arraydati[posdato + discard] == 0)
                              break;

                           ss += ((char)arraydati[posdato + discard]).ToString();
                        }
                        // Leading and trailing spaces are trimmed from the text before it is
                        // stored.
                        ed.psOther = ed.psOther + ss.Trim(' ') + "|";
                        posdato += 16;

                        ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                        posdato += 2;
                     }
                     else if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC)
                     {
                        // S7PLC: elable address, plus a flag word kept in ss0 for the parameter
                        // list read after the device address block.
                        ed.pnElableAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        ed.psOther = "|";
                        posdato += 2;
                        ss0 = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;
                     }
                     else if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_IEC6205621ISKRA || rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ITRON)
                     {
                        // IEC6205621ISKRA and ITRON: elable address and a fixed 16-byte text
                        // field. When sp is set, a length-prefixed string and one word follow;
                        // when sp is clear, "|0|0|" is appended instead.
                        ed.pnElableAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        ed.psOther = "|";
                        posdato += 2;

                        /*PASSWORD*/
                        ss = "";
                        for (discard = 0; discard <= 15; discard++)
                        {
                           if (arraydati[posdato + discard] == 0)
                              break;

                           ss += ((char)arraydati[posdato + discard]).ToString();
                        }
                        ed.psOther = ed.psOther + ss.Trim(' ');
                        posdato += 16;
                        if (sp == 1)
                        {
                           traleng = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                           ss = "";
                           for (discard = 0; discard < traleng; discard++)
                           {
                              ss += ((char)arraydati[posdato + discard]).ToString();
                           }
                           ed.psOther = ed.psOther + "|" + ss.Trim(' ') + "|";
                           posdato += (int)traleng;
                           ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                           posdato += 2;
                        }
                        else
                        {
                           ed.psOther = ed.psOther + "|0|0|";

                        }
                     }
                     else
                     {
                        // Every other type in the shared branch stores the placeholder "|0|0|" and
                        // reads only the elable address.
                        ed.psOther = "|0|0|";
                        ed.pnElableAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;
                     }

                     // Per-device address for TCP-style types. SNMP has a TCP header but is not in
                     // this list, so its devices get no psIPDev or plPortDev here.
                     if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_LTW77 ||
                     rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP ||
                     rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_INC ||
                     rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC ||
                     rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE ||
                     rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_TCPSOLUTRONIC ||
                     rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SUNDOG)
                     {
                        // With more than one device, each record carries its own 16-byte address
                        // and port, 18 bytes in all. A lone device carries neither and takes the
                        // values saved from the network header.
                        if (j > 1)
                        {
                           ed.psIPDev = "";
                           for (discard = 0; discard <= 15; discard++)
                           {
                              if (arraydati[posdato + discard] <= 0)
                                 break;

                              ed.psIPDev += ((char)arraydati[posdato + discard]).ToString();
                           }
                           posdato += 16;
                           ed.plPortDev = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                        }
                        else
                        {
                           ed.psIPDev = ipaddress;
                           ed.plPortDev = ipport;
                        }
                     }

                     // S7PLC devices carry a 19-slot parameter list appended to psOther, each slot
                     // ending in "|". Slots 1, 3 and 6 come from bits 2, 1 and 4 of ss0 and use no
                     // bytes. Slots 2, 4 and 7 are 16-byte text fields, and the other 13 slots are
                     // words. The list therefore uses 3 * 16 + 13 * 2 = 74 bytes.
                     if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC)
                     {
                        for (ss2 = 1; ss2 <= 19; ss2++)
                        {
                           switch (ss2)
                           {
                              case 1:
                                 ed.psOther += (((ss0 & 2) == 0) ? 0 : 1).ToString() + "|"; //Proteggi Finestra PG
                                 break;
                              case 2:
                              case 4:
                              case 7:
                                 for (discard = 0; discard <= 15; discard++)
                                 {
                                    if (arraydati[posdato + discard] <= 0)
                                       break;

                                    ed.psOther += ((char)arraydati[posdato + discard]).ToString();
                                 }
                                 ed.psOther = ed.psOther + "|";
                                 posdato += 16;
                                 break;
                              case 3:
                                 ed.psOther += (((ss0 & 1) == 0) ? 0 : 1).ToString() + "|"; // Routing
                                 break;
                              case 6:
                                 ed.psOther += (((ss0 & 4) == 0) ? 0 : 1).ToString() + "|"; // NdrTimeSet
                                 break;
                              default:
                                 ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                                 posdato += 2;
                                 break;
                           }
                        }
                     }

                     // Frame loop of ntrame passes. Each frame starts with a type word whose 0x4
                     // bit says a variable list follows the frame fields.
                     for (t = 1; t <= ntrame; t++) /*Loop per numero trame*/
                     {
                        trama = new CExtDevice.CTramaExt();

                        trama.peTipoTrama = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;

                        if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DLMS)
                        {
                           // DLMS frames always get bit 0x4 set so their variable list is read.
                           // plNumTV is fixed at 1, and a register word and a time-frequency word
                           // follow.
                           trama.peTipoTrama = trama.peTipoTrama | 4;
                           trama.plNumTV = 1;
                           trama.plFirstReg = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                           trama.plTimeFreq = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                        }
                        else if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SMRCPL)
                        {
                           // SMRCPL: variable count, a skipped word, then the time frequency;
                           // there is no register or data count.
                           trama.plNumTV = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                           posdato += 2; /*LogicAddress*/
                           /*numero item - nonUsato*/
                           trama.plTimeFreq = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                        }
                        else if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNMP)
                        {
                           // SNMP: variable count, data count, then an OID length in bytes
                           // followed by the encoded OID, which becomes a dotted string in
                           // psOther.
                           trama.plNumTV = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                           trama.pnNumDati = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                           traleng = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                           // The first encoded OID byte is skipped and replaced by the fixed "1.3"
                           // prefix; the loop starting at 1 then decodes the remaining traleng - 1
                           // bytes.
                           trama.psOther = "1.3";
                           posdato++;
                           /*converto byte to oid*/
                           if (traleng > 0)
                           {
                              valoid = 0;
                              // Base-128 decoding: a byte above 127 is a continuation whose low 7
                              // bits build up in valoid, shifted by 128, and a byte up to 127 ends
                              // the arc. Example: 0x81 0x05 sets valoid to 128 and then appends
                              // 133; a single 0x06 appends 6.
                              for (discard = 1; discard < traleng; discard++)
                              {
                                 if (arraydati[posdato] > 127)
                                 {
                                    if (valoid == 0)
                                       valoid = (arraydati[posdato] & 127) * 128;
                                    else
                                       valoid = (valoid + (arraydati[posdato] & 127)) * 128;
                                 }
                                 else
                                 {
                                    if (valoid == 0)
                                       trama.psOther = trama.psOther + "." + arraydati[posdato];
                                    else
                                    {
                                       trama.psOther = trama.psOther + "." + (valoid + arraydati[posdato]);
                                       valoid = 0;
                                    }
                                 }
                                 posdato++;
                              }
                              // An odd-length OID is followed by a pad byte, so the next field
                              // stays on a 2-byte boundary. Example: traleng 3 uses 4 bytes.
                              if ((traleng % 2) == 1)
                                 posdato++;
                           }
                           trama.plTimeFreq = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                        }
                        else
                        {
                           // Default frame: variable count, then a word that S7PLC stores as text
                           // in psOther and other types store as the function code, then first
                           // register, data count and time frequency, 10 bytes in all.
                           trama.plNumTV = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                           if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7PLC)
                              trama.psOther = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]).ToString();
                           else
                              trama.peFunzione = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                           trama.plFirstReg = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                           trama.pnNumDati = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                           trama.plTimeFreq = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                        }
                        // These types append a timeout word to every frame.
                        if ((rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_ASCII) ||
                              (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_STECAGRIDDEV) ||
                              (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_M_BUSDEV) ||
                              (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_STECAGRIDDEV) ||
                              (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SUNDOG) ||
                              (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB) ||
                              (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI))
                        {
                           trama.plTimeout = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                           posdato += 2;
                        }

                        if ((trama.peTipoTrama & (0x4)) == 0x4)
                        {
                           // Variable list. Each entry starts with a 1-based index into
                           // gcCurrentUnit.arrVar; the scan counts elements until it reaches the
                           // index and takes that variable's trimmed tag. An index of 0, or one
                           // greater than the collection's count, leaves ss empty, and the varExt
                           // is still built and added.
                           for (k = 1; k <= trama.plNumTV; k++)
                           {
                              nomev = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                              discard = 0;
                              ss = "";

                              foreach (CManager.Variabile var in gcCurrentUnit.arrVar)
                              {
                                 discard++;
                                 if (discard == nomev)
                                 {
                                    ss += var.sTag.Trim(' ');
                                    break;
                                 }
                              }
                              posdato += 2;
                              // DLMS entries are 4 bytes: the index, then a word that is skipped.
                              // Other entries are 6 bytes: the index, then two words passed to the
                              // varExt constructor.
                              if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_DLMS)
                              {
                                 vare = new CExtDevice.varExt(gcCurrentUnit.arrVar, ss, gcCurrentUnit, false, CVariabile.EDSBVar.FV);
                                 posdato += 2;
                              }
                              else
                              {
                                 vare = new CExtDevice.varExt(gcCurrentUnit.arrVar, ss, gcCurrentUnit,
                                    Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]),
                                    Bytes2ToUnsingInt(arraydati[posdato + 3], arraydati[posdato + 2]),
                                    false,
                                    CVariabile.EDSBVar.FV);
                                 posdato += 2;
                                 posdato += 2;
                              }
                              // Variables are added to the frame in block order.
                              trama.addVar(vare); /*Inserisci Variabile nella Trama*/
                           }
                        }
                        /*Aggiungi al Dispositivo*/
                        ed.pcolTrame.Add(trama);

                     }
                     // The device is added once all its frames are read, and the network is added
                     // once all its devices are read.
                     rete.pcolExtDev.Add(ed);

                  }

               }
               else if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_RETERADIO)
               {
                  // Radio network header: eight words stored in psOther as "|w1|...|w8|", then a
                  // serial block like the generic one, except that the com port byte is stored
                  // whole, without the 64 flag split.
                  rete.psOther = "|";
                  rete.psOther = rete.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                  posdato += 2;
                  rete.psOther = rete.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                  posdato += 2;
                  rete.psOther = rete.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                  posdato += 2;
                  rete.psOther = rete.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                  posdato += 2;
                  rete.psOther = rete.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                  posdato += 2;
                  rete.psOther = rete.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                  posdato += 2;
                  rete.psOther = rete.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                  posdato += 2;
                  rete.psOther = rete.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                  posdato += 2;

                  rete.serial.plBaud = LongFrom4Bytes(arraydati[posdato + 3], arraydati[posdato + 2], arraydati[posdato + 1], arraydati[posdato]);
                  posdato += 4;

                  rete.serial.pnComPort = arraydati[posdato];
                  rete.serial.plParity = (CExtDevice.Parity)arraydati[posdato + 1];
                  posdato += 2;
                  rete.serial.pnStopBit = arraydati[posdato];
                  rete.serial.pnDataBit = arraydati[posdato + 1];
                  posdato += 2;


                  // Radio device loop, again using the j device count read from the network
                  // record.
                  for (n = 1; n <= j; n++)
                  {
                     ntrame = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);  /*Numero di trame*/
                     posdato += 2;
                     ed = new CExtDevice.CExtDev();
                     ed.psOther = "|";

                     // Radio device record: frame count, elable address, alarm address, five words
                     // joined into psOther, and one more word, which is read but not stored. That
                     // is 18 bytes before the frames.
                     ed.pnElableAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]); /*Indice di Modbus*/
                     posdato += 2;

                     ed.pnAlarmAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);  /*Indice di Allarmi*/
                     posdato += 2;

                     /*RETERADIO*/
                     ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|"; //iIndRetModbus
                     posdato += 2;
                     ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";//iIndRetAllarme
                     posdato += 2;
                     ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";//iIndRetStato
                     posdato += 2;
                     ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";//iIndRetTemp
                     posdato += 2;
                     ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";//plPortDev
                     posdato += 2;
                     // The value is not stored; only the posdato advance matters.
                     Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);//plTimeFreq
                     posdato += 2;




                     // Frames for this device, ntrame of them.
                     for (t = 1; t <= ntrame; t++) /*Loop per numero trame*/
                     {
                        trama = new CExtDevice.CTramaExt();

                        trama.peTipoTrama = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;

                        // Radio frames always use the fixed 12-byte layout: type, variable count,
                        // function, first register, data count and time frequency.
                        trama.plNumTV = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;
                        trama.peFunzione = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;
                        trama.plFirstReg = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;
                        trama.pnNumDati = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;
                        trama.plTimeFreq = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;

                        if ((trama.peTipoTrama & (0x4)) == 0x4)
                        {
                           // Same index-to-tag lookup as in the shared branch; entries here are
                           // always 6 bytes.
                           for (k = 1; k <= trama.plNumTV; k++)
                           {
                              ss = "";
                              nomev = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                              discard = 0;

                              foreach (CManager.Variabile var in gcCurrentUnit.arrVar)
                              {
                                 discard++;
                                 if (discard == nomev)
                                 {
                                    ss += var.sTag.Trim(' ');
                                    break;
                                 }
                              }
                              posdato += 2;

                              vare = new CExtDevice.varExt(gcCurrentUnit.arrVar, ss, gcCurrentUnit,
                              Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]),
                              Bytes2ToUnsingInt(arraydati[posdato + 3], arraydati[posdato + 2]),
                              false,
                              CVariabile.EDSBVar.FV);
                              posdato += 2;
                              posdato += 2;
                              trama.addVar(vare); /*Inserisci Variabile nella Trama*/
                           }
                        }
                        /*Aggiungi al Dispositivo*/
                        ed.pcolTrame.Add(trama);

                     }
                     rete.pcolExtDev.Add(ed);

                  }

               }
               else if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_STRINGMON)
               {
                  // String-monitor header: the same 8-byte serial block as the radio network, with
                  // the com port byte stored whole.
                  rete.serial.plBaud = LongFrom4Bytes(arraydati[posdato + 3], arraydati[posdato + 2], arraydati[posdato + 1], arraydati[posdato]);
                  posdato += 4;

                  rete.serial.pnComPort = arraydati[posdato];
                  rete.serial.plParity = (CExtDevice.Parity)arraydati[posdato + 1];
                  posdato += 2;
                  rete.serial.pnStopBit = arraydati[posdato];
                  rete.serial.pnDataBit = arraydati[posdato + 1];
                  posdato += 2;


                  for (n = 1; n <= j; n++)
                  {
                     ed = new CExtDevice.CExtDev();
                     // Moves past a 16-byte field at the start of each device record without
                     // storing it on ed.
                     for (discard = 1; discard <= 16; discard++)
                     {
                        svar = arraydati[posdato];
                        posdato++;
                     }
                     ed.pnAlarmAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                     posdato += 2;
                     // Alarm address, then one word stored as "|word|0|".
                     ed.psOther = "|" + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|0|";
                     posdato += 2;


                     // Each device has exactly one frame of fixed type 0x5. Bit 0x4 is set in that
                     // value, so the variable list is always read, and its count comes from the
                     // next word.
                     for (t = 1; t <= 1; t++)
                     {
                        trama = new CExtDevice.CTramaExt();
                        trama.peTipoTrama = 0x5;
                        trama.plNumTV = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;

                        if ((trama.peTipoTrama & (0x4)) == 0x4)
                        {
                           for (k = 1; k <= trama.plNumTV; k++)
                           {
                              ss = "";
                              nomev = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                              discard = 0;

                              foreach (CManager.Variabile var in gcCurrentUnit.arrVar)
                              {
                                 discard++;
                                 if (discard == nomev)
                                 {
                                    ss += var.sTag.Trim(' ');
                                    break;
                                 }
                              }
                              vare = new CExtDevice.varExt(gcCurrentUnit.arrVar, ss, gcCurrentUnit, false, CVariabile.EDSBVar.FV);
                              posdato += 2;

                              // Each entry is 4 bytes: a variable index and one word. The
                              // constructor's fifth argument is fixed at 0.
                              vare = new CExtDevice.varExt(gcCurrentUnit.arrVar, ss, gcCurrentUnit,
                                 Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]),
                                 0,
                                 false,
                                 CVariabile.EDSBVar.FV);
                              posdato += 2;
                              trama.addVar(vare); /*Inserisci Variabile nella Trama*/
                           }
                        }
                        /*Aggiungi al Dispositivo*/
                        ed.pcolTrame.Add(trama);

                     }
                     rete.pcolExtDev.Add(ed);

                  }
               }
               else if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_SNAM)
               {
                  // SNAM header: the same serial block as above.
                  rete.serial.plBaud = LongFrom4Bytes(arraydati[posdato + 3], arraydati[posdato + 2], arraydati[posdato + 1], arraydati[posdato]);
                  posdato += 4;

                  rete.serial.pnComPort = arraydati[posdato];
                  rete.serial.plParity = (CExtDevice.Parity)arraydati[posdato + 1];
                  posdato += 2;
                  rete.serial.pnStopBit = arraydati[posdato];
                  rete.serial.pnDataBit = arraydati[posdato + 1];
                  posdato += 2;


                  // SNAM device loop, j devices.
                  for (n = 1; n <= j; n++)
                  {
                     ed = new CExtDevice.CExtDev();
                     // SNAM device: alarm address, elable address, two words in psOther, then a
                     // history number in traleng that selects a variable tag.
                     ed.pnAlarmAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                     posdato += 2;
                     ed.pnElableAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                     posdato += 2;
                     ed.psOther = "|";
                     ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                     posdato += 2;
                     ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                     posdato += 2;

                     traleng = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                     posdato += 2;



                     // Searches variables of logic type ED that have history. For each EXT entry
                     // in psHist, it calls cMap.setIndirizzo with the variable's real Modbus
                     // address and area, then compares numeroStorico at that entry's position with
                     // traleng. discard counts every psHist entry, EXT or not. The first match
                     // appends the tag; if nothing matches, no tag field is appended.
                     foreach (CManager.Variabile var in gcCurrentUnit.arrVar)
                     {
                        if (var.varTypeLogic == CVariabile.ECanTypeLog.ED)
                        if (var.bStorici()) 
                        {
                            discard = 0;
                            foreach (CVariabile.PSHist ehT in var.psHist)
                            {
                                if (ehT.type == CVariabile.EHistType.EXT)
                                {
                                    gcCurrentUnit.arrVar.cMap.setIndirizzo(CMappatore.realMbAddress(var.varTypeLogic, var.lMBAddr, 0), CMappatore.LogicTypeTostringArea(var.varTypeLogic, var.psParam.ED.pnEdDatiStarbox));
                                    if (traleng == gcCurrentUnit.arrVar.cMap.numeroStorico[discard])
                                    {
                                            ed.psOther = ed.psOther + var.sTag.Trim(' ') + "|";
                                            // -2 can never be a position, so the test after the
                                            // inner loop can tell a match apart from a finished
                                            // scan.
                                            discard = -2; /* se e' -2 devo uscire dal ciclo esterno*/
                                        break;
                                    }
                                }
                                discard++;
                            }
                            if (discard == -2)
                                break;
                        }
                     }


                     // Three more words close the device part of psOther.
                     ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                     posdato += 2;
                     ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                     posdato += 2;
                     ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                     posdato += 2;



                     // As for string monitors, there is one fixed 0x5 frame per device, and its
                     // variable entries are 4 bytes: an index and one word.
                     for (t = 1; t <= 1; t++)
                     {
                        trama = new CExtDevice.CTramaExt();
                        trama.peTipoTrama = 0x5;
                        trama.plNumTV = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;

                        if ((trama.peTipoTrama & (0x4)) == 0x4)
                        {
                           for (k = 1; k <= trama.plNumTV; k++)
                           {
                              ss = "";
                              nomev = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                              discard = 0;

                              foreach (CManager.Variabile var in gcCurrentUnit.arrVar)
                              {
                                 discard++;
                                 if (discard == nomev)
                                 {
                                    ss += (var.sTag.Trim(' '));
                                    break;
                                 }
                              }
                              posdato += 2;
                              vare = new CExtDevice.varExt(gcCurrentUnit.arrVar, ss, gcCurrentUnit,
                                 Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]),
                                 0,
                                 false,
                                 CVariabile.EDSBVar.FV);
                              posdato += 2;
                              trama.addVar(vare); /*Inserisci Variabile nella Trama*/
                           }
                        }
                        /*Aggiungi al Dispositivo*/
                        ed.pcolTrame.Add(trama);

                     }

                     rete.pcolExtDev.Add(ed);

                  }
               }
               else if (rete.peTipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_ODOTRONIC)
               {
                  // ODOTRONIC header: the same serial block.
                  rete.serial.plBaud = LongFrom4Bytes(arraydati[posdato + 3], arraydati[posdato + 2], arraydati[posdato + 1], arraydati[posdato]);
                  posdato += 4;

                  rete.serial.pnComPort = arraydati[posdato];
                  rete.serial.plParity = (CExtDevice.Parity)arraydati[posdato + 1];
                  posdato += 2;
                  rete.serial.pnStopBit = arraydati[posdato];
                  rete.serial.pnDataBit = arraydati[posdato + 1];
                  posdato += 2;


                  // ODOTRONIC device loop, j devices.
                  for (n = 1; n <= j; n++)
                  {
                     ed = new CExtDevice.CExtDev();
                     // ODOTRONIC device: alarm address, elable address, then psOther as
                     // "|0|word|".
                     ed.pnAlarmAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                     posdato += 2;
                     ed.psOther = "|";
                     ed.pnElableAddr = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                     posdato += 2;
                     ed.psOther = ed.psOther + 0 + "|";
                     ed.psOther = ed.psOther + Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]) + "|";
                     posdato += 2;

                     // One fixed 0x5 frame per device, with 4-byte entries as in the SNAM branch.
                     for (t = 1; t <= 1; t++)
                     {

                        trama = new CExtDevice.CTramaExt();
                        trama.peTipoTrama = 0x5;
                        trama.plNumTV = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                        posdato += 2;

                        if ((trama.peTipoTrama & (0x4)) == 0x4)
                        {
                           for (k = 1; k <= trama.plNumTV; k++)
                           {
                              ss = "";
                              nomev = Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]);
                              discard = 0;

                              foreach (CManager.Variabile var in gcCurrentUnit.arrVar)
                              {
                                 discard++;
                                 if (discard == nomev)
                                 {
                                    ss += var.sTag.Trim(' ');
                                    break;
                                 }
                              }
                              posdato += 2;
                              vare = new CExtDevice.varExt(gcCurrentUnit.arrVar, ss, gcCurrentUnit,
                                 Bytes2ToUnsingInt(arraydati[posdato + 1], arraydati[posdato]),
                                 0,
                                 false,
                                 CVariabile.EDSBVar.FV);
                              posdato += 2;
                              trama.addVar(vare); /*Inserisci Variabile nella Trama*/
                           }
                        }
                        /*Aggiungi al Dispositivo*/
                        ed.pcolTrame.Add(trama);

                     }
                     rete.pcolExtDev.Add(ed);

                  }
               }

               // Runs for every network, including types that no branch handles, before the
               // network is attached to the unit.
               rete.CheckpsOther();

               gcCurrentUnit.pcolRetiExt.Add(rete);

            }

            // Reached after all Ncr networks; any bytes after the last record are not examined.
            return true;
         }
         catch (Exception ex)
         {
            // Exceptions from any read, including an index past the array end caused by a short or
            // inconsistent block, are logged against this method and reported as false; networks
            // already added stay on the unit.
            Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            return false;
         }
      }
   }
}
