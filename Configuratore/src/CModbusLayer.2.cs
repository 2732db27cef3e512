/*
 * Sends Modbus master requests through the CommLayer base, using either a TCP frame with an MBAP
 * header (transaction and protocol identifiers sent as zero) or a serial frame ending in a CRC16,
 * chosen on each call by m_Layer. Public helpers such as readHR, readIR and writeHR split a byte
 * count into chunks of at most MAXLENBYTE bytes and call the modbus* wrappers. Those wrappers pick
 * a function code and pass it to ReadFields, WriteFields, WriteField or ReadExtFields. Each of
 * these builds one request, logs it, sends it, then polls Receive into a local buffer through a
 * ParsingStep state machine until a whole reply, an exception reply or the deadline ends it. The
 * CRC framing tries up to three times on timeout, bad CRC or bad frame, while the TCP framing
 * sends once. A device exception code is written into data[0], and parseException turns it into a
 * CommQuality value.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;

namespace Configuratore
{
  /// <summary>
  /// Every request method blocks its caller until a reply or m_RxTimeout ends it, pumping window
  /// messages while it waits.
  /// </summary>
  [ Serializable ]
  public class CModbusLayer : CommLayer
  {
    /// <summary>
    /// Values up to 0x10 are the standard one-byte Modbus function codes and are sent as they are.
    /// </summary>
    private enum FuncCode 
    {
      READ_CO = 0x01,
      READ_IS = 0x02,
      READ_HR = 0x03,
      READ_IR = 0x04,
      WRITESNG_CO = 0x05,
      WRITESNG_HR = 0x06,
      WRITE_CO = 0x0f,
      WRITE_HR = 0x10,
      /// <summary>
      /// These four-digit codes hold the function byte in the high byte (0x14 or 0x15) and a
      /// sub-type in the low byte. ReadExtFields sends the high byte as the function code and the
      /// low byte later in the request, and it matches replies only against the high byte.
      /// </summary>
      READEXT_CO = 0x1407,
      READEXT_HR = 0x1406,
      WRITEEXT_CO = 0x1507,
      WRITEEXT_HR = 0x1506
    }

    /// <summary>
    /// Default unit id for every request. When UI is 255, the parsers accept a reply from any unit
    /// id, and writesingleCO also uses this value as the 0xFF "on" byte.
    /// </summary>
    private const byte BROADCASTUI = 0xff;
    /// <summary>
    /// Chunk size in bytes for ReadR and writeHR, which is 100 sixteen-bit registers per request,
    /// and also the size of their scratch buffers.
    /// </summary>
    private const int MAXLENBYTE = 200;
    
    /// <summary>
    /// This constructor and the two below only forward to the matching CommLayer constructors and
    /// add no state.
    /// </summary>
    public CModbusLayer( int msTimeout ): base (msTimeout) { ; }

    public CModbusLayer( Socket sck, long msTimeout ) : base (sck, msTimeout) { ; }

    public CModbusLayer(ListView lvDevices, TextBox txtStatus, int msTimeout) : base(lvDevices, txtStatus, msTimeout) { ; }

    /// <summary>
    /// Waits on the inherited listener and wraps each accepted socket in a new CModbusLayer with
    /// the same receive timeout, so the new connection speaks the same protocol.
    /// </summary>
    public CModbusLayer tcpAccept()
    {
      // On success the method returns here, and the log and close steps below are skipped.
      try { return new CModbusLayer(m_Listener.Accept(), m_RxTimeout); }
      catch (SocketException e) { LogToFile("tcpAccept: Socket error n." + e.SocketErrorCode); }
      catch (Exception e) { LogToFile("tcpAccept: " + e.GetType().Name); }

      // This is reached only after Accept threw and the error was logged, so a null result means
      // this layer has also gone through tcpClose.
      tcpClose();
      return null;
    }

    //################# Metodi diretti di comunicazione ##################  

    public CommQuality readIR(int Address, int LengthByte, out byte[] dataf, byte UI = BROADCASTUI)
    {
      // Reads input registers; LengthByte is a byte count, and dataf receives the raw register
      // bytes as the device sent them.
      return ReadR(false, Address, LengthByte, out dataf, UI);
    }

    public CommQuality readHR(int Address, int LengthByte, out byte[] dataf, byte UI = BROADCASTUI)
    {
      // Same as readIR, but for holding registers.
      return ReadR(true, Address, LengthByte, out dataf, UI);
    }


    /// <summary>
    /// Reads LengthByte bytes as a run of 100-register requests plus one shorter request for the
    /// remainder. Each reply goes into the scratch buffer data and is then copied into dataf at the
    /// chunk's byte offset.
    /// </summary>
    private CommQuality ReadR(bool HR , int Address, int LengthByte, out byte[] dataf, byte UI )
    {
        CommQuality ret = CommQuality.TIMEOUT;
        byte[] data = new byte[MAXLENBYTE];
        // Registers are two bytes wide, so an odd count is rounded up: a request for 7 bytes reads
        // 4 registers and dataf gets 8 bytes.
        if ((LengthByte % 2) == 1) LengthByte++;
        dataf = new byte[LengthByte];
        // The loop runs (LengthByte - 1) / 200 + 1 times. For 450 bytes that is 3 passes: two of
        // 200 bytes and one of 50 bytes. For 400 bytes it is 2 full passes.
        for (int i = 0; i <= (LengthByte - 1) / MAXLENBYTE; i++)
        {
            // Only the last pass can be short, and only when LengthByte is not a multiple of 200.
            // Otherwise every pass, including the last one, asks for a full 100 registers.
            if ((i == (LengthByte - 1) / MAXLENBYTE) && ((LengthByte % MAXLENBYTE) != 0))
            {
                if (HR)
                {
                    // The register address advances by i*100, because each pass covers 200 bytes.
                    // For 450 bytes the passes start at Address, Address+100 and Address+200, and
                    // the last one asks for 50/2 = 25 registers.
                    ret = modbusReadHR(UI, Address + i * MAXLENBYTE / 2, (LengthByte % MAXLENBYTE) / 2, data);
                }
                else
                {
                    ret = modbusReadIR(UI, Address + i * MAXLENBYTE / 2, (LengthByte % MAXLENBYTE) / 2, data);
                }
                // On failure, ModbusReadHR/IR has placed any exception code in data[0], and
                // parseException turns it into a specific CommQuality.
                if (ret == CommQuality.SUCCESS)
                {
                    Array.Copy(data, 0, dataf, i * MAXLENBYTE, (LengthByte % MAXLENBYTE));
                }
                else ret = parseException(ret, data);
            }
            else
            {
                if (HR)
                {
                    // A full pass reads 100 registers into the 200-byte scratch buffer.
                    ret = modbusReadHR(UI, Address + i * MAXLENBYTE / 2, MAXLENBYTE / 2, data);
                }
                else
                {
                    ret = modbusReadIR(UI, Address + i * MAXLENBYTE / 2, MAXLENBYTE / 2, data);
                }
                if (ret == CommQuality.SUCCESS)
                {
                    Array.Copy(data, 0, dataf, i * MAXLENBYTE, MAXLENBYTE);
                }
                else ret = parseException(ret, data);
            }
            // The first failed pass stops the loop. dataf keeps the bytes of the earlier passes
            // and zeros after them, and the failure code is returned.
            if (ret != CommQuality.SUCCESS) break;
        }
        return ret;
    }


    /// <summary>
    /// Writes LengthByte bytes from dataf as holding registers, in the same 200-byte chunks as
    /// ReadR, using one write-multiple request per chunk.
    /// </summary>
    public CommQuality writeHR( int Address, int LengthByte, byte[] dataf, byte id = BROADCASTUI )
    {
      CommQuality ret = CommQuality.TIMEOUT;
      byte[] val = new byte[MAXLENBYTE];
      // An odd byte count is padded with one zero byte to make whole registers.
      if (LengthByte % 2 != 0)
      {
        LengthByte++;
        // When the caller's array already has room, the pad byte is written into that array, so
        // the caller sees it set to zero. Otherwise a longer copy is made, and the caller's
        // reference is left unchanged.
        if (dataf.Length >= LengthByte) dataf[LengthByte - 1] = 0;
        else Array.Resize(ref dataf, LengthByte); 
      }
      for (int i = 0; i <= ((LengthByte - 1) / MAXLENBYTE); i++)
      {
        // val is cleared for each chunk so it holds only the bytes copied for this pass.
        Array.Clear(val, 0, MAXLENBYTE);
        if ((i == (LengthByte - 1) / MAXLENBYTE) && ((LengthByte % MAXLENBYTE) != 0))
        {
          Array.Copy(dataf, i * MAXLENBYTE, val, 0, LengthByte % MAXLENBYTE);
          // The last short chunk sends LengthByte % 200 bytes as half as many registers; for 450
          // bytes that is 50 bytes, or 25 registers, at Address+200.
          ret = modbusWriteHR(id, Address + i * MAXLENBYTE / 2, (LengthByte % MAXLENBYTE) / 2, val);
        }
        else
        {
          // A full chunk sends 200 bytes, or 100 registers, starting at Address + i*100.
          Array.Copy(dataf, i * MAXLENBYTE, val, 0, MAXLENBYTE);
          ret = modbusWriteHR(id, Address + i * MAXLENBYTE / 2, MAXLENBYTE / 2, val);
        }
        // On an exception reply WriteFields has put the device's code into val[0], which
        // parseException reads. The loop stops at the first failure, so later chunks are never
        // sent.
        if( ret != CommQuality.SUCCESS )
        {
          ret = parseException(ret, val);
          break;
        }
      }
      return ret;
    }


    /// <summary>
    /// Turns one coil on or off. The value is sent as 0xFF 0x00 for on and 0x00 0x00 for off, the
    /// two values Modbus defines for a single-coil write.
    /// </summary>
    public CommQuality writesingleCO(int start, bool val, byte id = BROADCASTUI)
    {
      CommQuality ret;
      byte[] data = new byte[2];
      if (val) data[0] = BROADCASTUI;
      else data[0] = 0;
      data[1] = 0;
      ret = modbusWriteSingleCO(id, start, data);
      // parseException changes only an EXCEPTION result. Every other result, including SUCCESS,
      // passes through unchanged.
      ret = parseException(ret, data);
      return ret;
    }

    #region Modbus Protocol

    /// <summary>
    /// Maps the exception code in data[0] to a CommQuality value when ret is EXCEPTION; otherwise
    /// it returns ret as it is.
    /// </summary>
    private static CommQuality parseException(CommQuality ret, byte[] data)
    {
        if (ret == CommQuality.EXCEPTION)
        {
            // Errori modbus tradotti
            switch (data[0])
            {
                // Codes 0x01 to 0x08, 0x0A and 0x0B are the exception codes defined by the Modbus
                // standard.
                case 0x01: return CommQuality.ILLEGAL_FUNCTION;
                case 0x02: return CommQuality.ILLEGAL_DATA_ADDRESS;
                case 0x03: return CommQuality.ILLEGAL_DATA_VALUE;
                case 0x04: return CommQuality.FAILURE_IN_ASSOCIATED_DEVICE;
                case 0x05: return CommQuality.ACKNOWLEDGE;
                case 0x06: return CommQuality.BUSY_REJECTED_MSG;
                case 0x07: return CommQuality.NAK;
                case 0x08: return CommQuality.MEMORY_PARITY_ERROR;
                case 0x0A: return CommQuality.GATEWAY_PATH_UNVAILABLE;
                case 0x0B: return CommQuality.GATEWAY_TARGET_DEVICE_FAILED;
                // 0x64 is outside the standard list and is mapped to AUTH_REQUIRED.
                case 0x64: return CommQuality.AUTH_REQUIRED;
                default:
                    // An unlisted code opens a modal error box on the calling thread, and the
                    // result stays EXCEPTION.
                    MessageBox.Show(Properties.Resources.Eccezzione_errore + (int)data[0], Properties.Resources.Errrore_Modbus,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    break;
            }
        }
        return ret;
    }

    /// <summary>
    /// Length counts registers, not bytes. data must be large enough for the byte count in the
    /// reply, or the read ends as BADPROTOCOL.
    /// </summary>
    public CommQuality modbusReadHR(byte UI, int Address, int Length, byte[] data)
    {
      return ReadFields(UI, FuncCode.READ_HR, Address, Length, data);
    }

    public CommQuality modbusReadIR(byte UI, int Address, int Length, byte[] data)
    {
      return ReadFields(UI, FuncCode.READ_IR, Address, Length, data);
    }

    /// <summary>
    /// For coils and input status bits, Length counts bits, and the reply packs eight of them per
    /// byte.
    /// </summary>
    public CommQuality modbusReadCO(byte UI, int Address, int Length, byte[] data)
    {
      return ReadFields(UI, FuncCode.READ_CO, Address, Length, data);
    }

    public CommQuality modbusReadIS(byte UI, int Address, int Length, byte[] data)
    {
      return ReadFields(UI, FuncCode.READ_IS, Address, Length, data);
    }

    /// <summary>
    /// Unlike the other reads, this one takes a 32-bit-wide address, and only its low four bytes
    /// are sent.
    /// </summary>
    public CommQuality modbusReadEXTHR(byte UI, ulong Address, int Length, byte[] data)
    {
      return ReadExtFields(UI, FuncCode.READEXT_HR, Address, Length, data);
    }

    public CommQuality modbusWriteHR(byte UI, int Address, int Length, byte[] data)
    {
      // The data byte count is twice the register count, cast to a byte: 100 registers give 200
      // bytes, and counts above 127 registers wrap.
      return WriteFields(UI, FuncCode.WRITE_HR, Address, Length, (byte)(2 * Length), data);
    }

    public CommQuality modbusWriteCO(byte UI, int Address, int Length, byte[] data)
    {
      // Coils are packed eight per byte and rounded up, so 10 coils give (10+7)/8 = 2 data bytes.
      return WriteFields(UI, FuncCode.WRITE_CO, Address, Length, (byte)((Length+7)/8), data);
    }

    /// <summary>
    /// data must hold at least two bytes, which are sent as the register value, high byte first.
    /// </summary>
    public CommQuality modbusWriteSingleHR(byte UI, int Address, byte[] data)
    {
      return WriteField(UI, FuncCode.WRITESNG_HR, Address, data);
    }

    public CommQuality modbusWriteSingleCO(byte UI, int Address, byte[] data)
    {
      return WriteField(UI, FuncCode.WRITESNG_CO, Address, data);
    }
    /// <summary>
    /// Builds the two value bytes itself: 0xFF 0x00 for true and 0x00 0x00 for false.
    /// </summary>
    public CommQuality modbusWriteSingleCO(byte UI, int Address, bool data)
    {
      return WriteField(UI, FuncCode.WRITESNG_CO, Address, (data) ? new byte[2] { 0xff, (byte)0 } : new byte[2] { (byte)0, (byte)0 });
    }


    /// <summary>
    /// Sends one read request and parses the reply into data. Returns SUCCESS, EXCEPTION (with the
    /// device code in data[0]), BADPROTOCOL, BADCHKSUM or TIMEOUT.
    /// </summary>
    private CommQuality ReadFields(byte UI, FuncCode Function, int Address, int Length, byte[] data)
    {
      string Sndtext,Rcvtext;
      CommQuality ret = CommQuality.TIMEOUT;
      ParsingStep pstep;
      DateTime timeout;
      int dt, rcvlen, ctr;
      int pstart = 0;
      int pend = 8192;
      byte[] rcvdata = new byte[8192];
      // Builds a readable summary line for the log before any bytes are sent.
      Sndtext = "UI ";
      Sndtext += UI.ToString("X2");
      Sndtext += " Read ";
      switch( Function )
      {
          case FuncCode.READ_CO: { Sndtext += " COILS"; break; }
          case FuncCode.READ_IS: { Sndtext += " INPUT STATUS"; break; }
          case FuncCode.READ_HR: { Sndtext += " HOLDING REGISTERS"; break; }
          case FuncCode.READ_IR: { Sndtext += " INPUT REGISTERS"; break; }
      }
      Sndtext += " Address ";
      Sndtext += Address.ToString("X4");
      Sndtext += " Length ";
      Sndtext += Length.ToString("X4");
      Sndtext += ".";
      LogToFile( Sndtext );
      // TCP framing: the reply is identified by its MBAP header, not by a CRC, and the request is
      // sent only once.
      if (m_Layer == Layertype.TCPIP)
      {
        // The MBAP header is transaction id 0, protocol id 0, and a length of 6, which counts the
        // unit id, function code, two address bytes and two count bytes that follow.
        byte[] sndbuf = new byte[] { 0, 0, 0, 0, 0, 6, UI, (byte)Function, (byte)(Address >> 8), (byte)Address, (byte)(Length >> 8), (byte)Length };
        Sndtext = BUILDBINSTR("TX:", sndbuf, 0, 12);
        Send(sndbuf, 12);
        LogToFile(Sndtext);

        // The deadline is fixed once per attempt; bytes arriving later do not extend it.
        timeout = DateTime.Now.AddMilliseconds(m_RxTimeout);
        pstep = ParsingStep.WAIT_START;
        pstart = 0;
        rcvlen = 0;
        while (pstep != ParsingStep.END_PARSING)
        {
          // Lets the form process pending messages on each poll, so the window stays responsive
          // while the method waits.
          Application.DoEvents();
          // Each call appends to rcvdata after the bytes already held, so the parser always sees
          // the stream from index 0.
          dt = Receive(rcvdata, rcvlen, 8192 - rcvlen);
          if (dt > 0)
          {
            rcvlen += dt;
            // A buffer that has grown past its size ends the exchange, reported as TIMEOUT.
            if (rcvlen > 8192) { pstep = ParsingStep.END_PARSING; ret = CommQuality.TIMEOUT; }
            switch (pstep)
            {
              case ParsingStep.WAIT_START:
                // A reply is expected to start with transaction id 0, so the scan looks for a zero
                // byte from where the last scan stopped.
                for (pstart = pstart; pstart < rcvlen; pstart++) // cerco l'inizio del messaggio
                {
                  if ((pstart >= 8192) || (rcvdata[pstart] == 0)) break;
                }
                if (pstart < rcvlen) { pstep = ParsingStep.WAIT_LENGTH; goto case ParsingStep.WAIT_LENGTH; } // entro nel ciclo successivo subito
                // With no zero byte found, all bytes received so far are skipped, and the next
                // data is scanned from their end.
                pstart = rcvlen;
                break;
              case ParsingStep.WAIT_LENGTH:
                // Waits until bytes pstart to pstart+7 are present, which is the full MBAP header
                // plus the function code.
                if (rcvlen > (pstart + 7))
                {
                  // The function code is masked with 0x7f because an exception reply has its top
                  // bit set; unit id 255 accepts any responder.
                  if (((rcvdata[6 + pstart] == UI) || (UI == 255)) &&
                      ((rcvdata[7 + pstart] & 0x7f) == (byte)Function))
                  {
                    // pend is the index of the last byte of the frame: the length field counts the
                    // bytes from offset 6. A 2-register reply has length 7, so pend = pstart+12
                    // and 13 bytes are needed.
                    pend = pstart + rcvdata[5 + pstart] + 5;
                    pstep = ParsingStep.WAIT_END;
                    goto case ParsingStep.WAIT_END;
                  }
                  else
                  {
                    // A header that does not match is treated as noise: the search moves one byte
                    // on and starts again at once.
                    pstart = pstart + 1;
                    pstep = ParsingStep.WAIT_START;
                    goto case ParsingStep.WAIT_START;
                  }
                }
                break;
              case ParsingStep.WAIT_END:
                // The frame is complete only when the byte at index pend has arrived.
                if (rcvlen > pend) { pstep = ParsingStep.PARSE_ANSWER; goto case ParsingStep.PARSE_ANSWER; }
                break;
              case ParsingStep.PARSE_ANSWER:
                // An unmasked function code means a normal reply; a code with the top bit set is
                // an exception reply.
                if (rcvdata[7 + pstart] == (byte)Function)
                {
                  int count = rcvdata[8 + pstart];
                  // The byte count must fit into data and must not run past pend, otherwise the
                  // reply is BADPROTOCOL and nothing is copied.
                  if (count <= data.Length && pstart + 9 + count <= pend + 1)
                  {
                    Array.Copy(rcvdata, pstart + 9, data, 0, count);
                    ret = CommQuality.SUCCESS;
                  }
                  else ret = CommQuality.BADPROTOCOL;
                }
                else
                {
                  // The exception code after the function byte is passed back in data[0] for
                  // parseException.
                  data[0] = rcvdata[8 + pstart];
                  ret = CommQuality.EXCEPTION;
                }
                pstep = ParsingStep.END_PARSING;
                break;
            }
          }
          else
          {
            // The deadline is checked only when a poll brings no bytes.
            if (DateTime.Now.CompareTo(timeout) > 0)
            {
              pstep = ParsingStep.END_PARSING;
              ret = CommQuality.TIMEOUT;
            }
          }
        }
        // Everything received, including noise that was skipped, is logged for tracing.
        Rcvtext = BUILDBINSTR("RX:", rcvdata, 0, rcvlen);
        LogToFile(Rcvtext);

        switch (ret)
        {
          case CommQuality.SUCCESS: break;
          case CommQuality.BADSTATUS: break;
          case CommQuality.BADPROTOCOL:
            LogToFile("Bad frame. See traffic log.");
            break;
          case CommQuality.EXCEPTION:
            // The exception code is logged from the received frame.
            Rcvtext = String.Format("Protocol Exception: {0:X2}", rcvdata[8 + pstart]);
            LogToFile(Rcvtext);
            break;
          case CommQuality.TIMEOUT:
            if (rcvlen > 0) LogToFile("Noise received.");
            else LogToFile("No answer.");
            break;
        }
        return ret;
      }

      // Serial framing: unit id, function code, address and count (high byte first), then the two
      // CRC bytes.
      byte[] sndbuf2 = new byte[] { UI, (byte)Function, (byte)(Address >> 8), (byte)Address, (byte)(Length >> 8), (byte)Length, 0, 0 };
      ctr=0;
      bool done = true;
      // The CRC covers the first six bytes and is stored low byte first.
      int crc = computeCRC16(sndbuf2, 0, 6);
      sndbuf2[6] = (byte)crc;
      sndbuf2[7] = (byte)(crc >> 8);
      Sndtext = BUILDBINSTR("TX:", sndbuf2, 0, 8);
      // Each pass sends the request once, and ctr counts failed passes, allowing three in all.
      while (done)
      {
        Send( sndbuf2, 8 );
        LogToFile(Sndtext);

        timeout = DateTime.Now.AddMilliseconds(m_RxTimeout);
        pstep = ParsingStep.WAIT_START;
        // The parser state, buffer fill and deadline are reset for every attempt, so a retry
        // ignores bytes from the previous one.
        pstart = 0;
        rcvlen = 0;
        while (pstep != ParsingStep.END_PARSING)
        {
          Application.DoEvents();
          dt = Receive(rcvdata, rcvlen, 8192 - rcvlen);
          if (dt > 0)
          {
            rcvlen += dt;
            if (rcvlen > 8192) { pstep = ParsingStep.END_PARSING; ret = CommQuality.TIMEOUT; }
            switch (pstep)
            {
              case ParsingStep.WAIT_START:
                for (pstart = pstart; pstart < rcvlen; pstart++) // cerco l'inizio del messaggio
                {
                  // A frame is expected to start with the requested unit id. With unit id 255 the
                  // first byte available is taken as the start.
                  if ((pstart >= 8192) || (rcvdata[pstart] == UI) || (UI == 255)) break;
                }
                if (pstart < rcvlen) { pstep = ParsingStep.WAIT_LENGTH; goto case ParsingStep.WAIT_LENGTH; } // entro nel ciclo successivo subito
                // Unlike the TCP branch, a poll whose bytes hold no matching unit id ends this
                // attempt as TIMEOUT.
                pstep = ParsingStep.END_PARSING;
                ret = CommQuality.TIMEOUT;
                break;
              case ParsingStep.WAIT_LENGTH:
                  // Three bytes (unit id, function code and byte count) are needed to know the
                  // reply length.
                  if (rcvlen > (pstart + 2)) // COSI SI FERMA QUANDO HA PIU' DI UI+FC+l
                {
                    if (rcvdata[pstart + 1] == (byte)Function)
                    {
                      // A normal reply is unit id, function code, count, the data bytes and 2 CRC
                      // bytes. For count 4 this gives pend = pstart+8, a 9-byte frame.
                      pend = pstart + 4 + rcvdata[pstart + 2];
                      pstep = ParsingStep.WAIT_END;
                    }
                    else if ((rcvdata[pstart + 1] & 0x7f) == (byte)Function)
                    {
                      // An exception reply has a fixed 5 bytes: unit id, function code with the
                      // top bit set, the code, and 2 CRC bytes.
                      pend = pstart + 4;
                      pstep = ParsingStep.WAIT_END;
                    }
                    else
                    {
                      // On a function mismatch the start moves one byte on, and the scan waits for
                      // the next poll with bytes instead of rescanning now.
                      pstart = pstart + 1;
                      pstep = ParsingStep.WAIT_START;
                      break;
                    }
                    goto case ParsingStep.WAIT_END;
                }
                break;
              case ParsingStep.WAIT_END:
                if (rcvlen > pend) { pstep = ParsingStep.CALC_CRC; goto case ParsingStep.CALC_CRC; }
                break;
              case ParsingStep.CALC_CRC:
                // The CRC is computed over every byte from pstart up to, but not including, the
                // two CRC bytes at pend-1 and pend.
                crc = computeCRC16(rcvdata, pstart, pend - 1 - pstart);
                // The received CRC is read low byte first, matching how the request CRC is stored.
                if (crc == rcvdata[pend - 1] + (rcvdata[pend] << 8)) pstep = ParsingStep.PARSE_ANSWER;
                else
                {
                  pstep = ParsingStep.END_PARSING;
                  ret = CommQuality.BADCHKSUM;
                  break;
                }
                goto case ParsingStep.PARSE_ANSWER;
              case ParsingStep.PARSE_ANSWER:
                if (rcvdata[pstart + 1] == (byte)Function)
                {
                    int count = rcvdata[pstart + 2];
                    // The data must end before the CRC bytes, otherwise the reply is BADPROTOCOL.
                    if (count <= data.Length && pstart + 3 + count <= pend - 1)
                    {
                      Array.Copy(rcvdata, pstart + 3, data, 0, count);
                      ret = CommQuality.SUCCESS;
                    }
                    else ret = CommQuality.BADPROTOCOL;
                }
                else
                {
                    // The exception code after the function byte is passed back in data[0].
                    data[0] = rcvdata[pstart + 2];
                    ret = CommQuality.EXCEPTION;
                }
                pstep = ParsingStep.END_PARSING;
                break;
            }
          }
          else if (DateTime.Now.CompareTo(timeout) > 0)
          {
            pstep = ParsingStep.END_PARSING;
            ret = CommQuality.TIMEOUT;
          }
        }
        Rcvtext = BUILDBINSTR("RX:", rcvdata, 0, rcvlen);
        LogToFile(Rcvtext);
        // Decides whether to try again: bad CRC, bad frame and timeout retry until ctr reaches 3,
        // while an exception or success ends the loop at once.
        switch (ret)
        {
          case CommQuality.BADCHKSUM:
            // Logs the received CRC bytes next to the expected low and high bytes, in wire order.
            Rcvtext = String.Format("Bad CRC. Received: {0:X2}{1:X2} Expected: {2:X2}{3:X2}", rcvdata[pend - 1], rcvdata[pend], (byte)crc, (byte)(crc >> 8));
            LogToFile(Rcvtext);
            if (++ctr == 3) done = false;
            break;
          case CommQuality.BADPROTOCOL:
            LogToFile("Bad frame. See traffic log.");
            if (++ctr == 3) done = false;
            break;
          case CommQuality.EXCEPTION:
            Rcvtext = String.Format("Protocol Exception: {0:X2}", rcvdata[pstart + 2]);
            LogToFile(Rcvtext);
            done = false;
            break;
          case CommQuality.TIMEOUT:
            if (rcvlen > 0) LogToFile("Noise received.");
            else LogToFile("No answer.");
            if (++ctr == 3) done = false;
            break;
          case CommQuality.SUCCESS:
            done = false;
            break;
        }
      }
      return ret;
    }

    /// <summary>
    /// Sends one write-multiple request built from the first BytesLen bytes of data, and succeeds
    /// only when the reply echoes the address and quantity that were sent.
    /// </summary>
    private CommQuality WriteFields(byte UI, FuncCode Function, int Address, int FieldsLen, byte BytesLen, byte[] data)
    {
      string Sndtext, Rcvtext;
      CommQuality ret = CommQuality.TIMEOUT;
      ParsingStep pstep;
      DateTime timeout;
      int dt, rcvlen, ctr;
      int pstart = 0;
      int pend = 8192;
      byte[] rcvdata = new byte[8192];
      // sndbuf is sized for any BytesLen, since the byte count travels in a single byte and so is
      // at most 255.
      byte[] sndbuf = new byte[8192];
      Sndtext = "UI ";
      Sndtext += UI.ToString("X2");
      Sndtext += " Write MULTIPLE";
      switch (Function)
      {
          case FuncCode.WRITE_CO: { Sndtext += " COILS"; break; }
          case FuncCode.WRITE_HR: { Sndtext += " HOLDING REGISTERS"; break; }
      }
      Sndtext += " Address ";
      Sndtext += Address.ToString("X4");
      Sndtext += " Length ";
      Sndtext += FieldsLen.ToString("X4");
      Sndtext += ".";
      LogToFile(Sndtext);
      if (m_Layer == Layertype.TCPIP)
      {
        sndbuf[0] = 0x00;
        sndbuf[1] = 0x00;
        sndbuf[2] = 0x00;
        sndbuf[3] = 0x00;
        sndbuf[4] = 0x00;
        // The MBAP length is 7 + BytesLen: unit id, function code, 2 address bytes, 2 quantity
        // bytes, the byte count, then the data.
        sndbuf[5] = (byte)(7 + BytesLen);
        sndbuf[6] = UI;
        sndbuf[7] = (byte)Function;
        sndbuf[8] = (byte)(Address >> 8);
        sndbuf[9] = (byte)(Address);
        sndbuf[10] = (byte)(FieldsLen >> 8);
        sndbuf[11] = (byte)(FieldsLen);
        sndbuf[12] = BytesLen;
        // data must hold at least BytesLen bytes for this copy.
        System.Array.Copy(data, 0, sndbuf, 13, BytesLen);
        Sndtext = BUILDBINSTR("TX:", sndbuf, 0, 13 + BytesLen);
        Send(sndbuf, 13 + BytesLen);
        LogToFile(Sndtext);

        timeout = DateTime.Now.AddMilliseconds(m_RxTimeout);
        pstep = ParsingStep.WAIT_START;
        pstart = 0;
        rcvlen = 0;
        while (pstep != ParsingStep.END_PARSING)
        {
          Application.DoEvents();
          dt = Receive(rcvdata, rcvlen, 8192 - rcvlen);
          if (dt > 0)
          {
            rcvlen += dt;
            if (rcvlen > 8192) { pstep = ParsingStep.END_PARSING; ret = CommQuality.TIMEOUT; }
            switch (pstep)
            {
              case ParsingStep.WAIT_START:
                for (pstart = pstart; pstart < rcvlen; pstart++) // cerco l'inizio del messaggio
                {
                  if ((pstart >= 8192) || (rcvdata[pstart] == 0)) break;
                }
                if (pstart < rcvlen) { pstep = ParsingStep.WAIT_LENGTH; goto case ParsingStep.WAIT_LENGTH; } // entro nel ciclo successivo subito
                pstart = rcvlen;
                break;
              case ParsingStep.WAIT_LENGTH:
                // The header is found and checked exactly as in ReadFields.
                if (rcvlen > (pstart + 7))//1+UI+Function+L
                {
                  if (((rcvdata[6 + pstart] == UI) || (UI == 255)) &&
                      ((rcvdata[7 + pstart] & 0x7f) == (byte)Function))
                  {
                    // A normal write reply has length 6, so pend = pstart+11 and 12 bytes are
                    // needed.
                    pend = pstart + rcvdata[5 + pstart] + 5;
                    pstep = ParsingStep.WAIT_END;
                    goto case ParsingStep.WAIT_END;
                  }
                  else
                  {
                    pstart = pstart + 1;
                    pstep = ParsingStep.WAIT_START;
                    goto case ParsingStep.WAIT_START;
                  }
                }
                break;
              case ParsingStep.WAIT_END:
                if (rcvlen > pend) { pstep = ParsingStep.PARSE_ANSWER; goto case ParsingStep.PARSE_ANSWER; }
                break;
              case ParsingStep.PARSE_ANSWER:
                if (rcvdata[7 + pstart] == (byte)Function)
                {
                  // A normal reply must echo the address and quantity bytes sent at offsets 8 to
                  // 11, otherwise it is BADPROTOCOL.
                  if (rcvdata[8 + pstart] == sndbuf[8] &&
                      rcvdata[9 + pstart] == sndbuf[9] &&
                      rcvdata[10 + pstart] == sndbuf[10] &&
                      rcvdata[11 + pstart] == sndbuf[11])
                    ret = CommQuality.SUCCESS;
                  else ret = CommQuality.BADPROTOCOL;
                }
                else
                {
                  // The device's exception code overwrites data[0] in the caller's buffer.
                  data[0] = rcvdata[8 + pstart];
                  ret = CommQuality.EXCEPTION;
                }
                pstep = ParsingStep.END_PARSING;
                break;
            }
          }
          else
          {
            if (DateTime.Now.CompareTo(timeout) > 0)
            {
              pstep = ParsingStep.END_PARSING;
              ret = CommQuality.TIMEOUT;
            }
          }

        }
        Rcvtext = BUILDBINSTR("RX:", rcvdata, 0, rcvlen);
        LogToFile(Rcvtext);
        switch (ret)
        {
          case CommQuality.SUCCESS: break;
          case CommQuality.BADSTATUS: break;
          case CommQuality.BADPROTOCOL:
            LogToFile("Bad frame. See traffic log.");
            break;
          case CommQuality.EXCEPTION:
            Rcvtext = String.Format("Protocol Exception: {0:X2}", rcvdata[8 + pstart]);
            LogToFile(Rcvtext);
            break;
          case CommQuality.TIMEOUT:
            if (rcvlen > 0) LogToFile("Noise received.");
            else LogToFile("No answer.");
            break;
        }
        return ret;
      }


      // Serial request: unit id, function code, address, quantity, byte count, the data, then the
      // CRC, for 9 + BytesLen bytes in all.
      ctr = 0;
      bool done = true;
      sndbuf[0] = UI;
      sndbuf[1] = (byte)Function;
      sndbuf[2] = (byte)(Address >> 8);
      sndbuf[3] = (byte)Address;
      sndbuf[4] = (byte)(FieldsLen >> 8);
      sndbuf[5] = (byte)FieldsLen;
      sndbuf[6] = BytesLen;
      System.Array.Copy(data, 0, sndbuf, 7, BytesLen);
      // The CRC covers the 7 header bytes plus the data, and is stored low byte first right after
      // them.
      int crc = computeCRC16(sndbuf, 0, 7 + BytesLen);
      sndbuf[BytesLen + 7] = (byte)crc;
      sndbuf[BytesLen + 8] = (byte)(crc >> 8);
      Sndtext = BUILDBINSTR("TX:", sndbuf, 0, 9 + BytesLen);
      while (done)
      {
          Send( sndbuf, 9 + BytesLen );
        LogToFile(Sndtext);
        timeout = DateTime.Now.AddMilliseconds(m_RxTimeout);
        pstep = ParsingStep.WAIT_START;
        pstart = 0;
        rcvlen = 0;
        while (pstep != ParsingStep.END_PARSING)
        {
          Application.DoEvents();
          dt = Receive(rcvdata, rcvlen, 8192 - rcvlen);
          if (dt > 0)
          {
            rcvlen += dt;
            if (rcvlen > 8192) { pstep = ParsingStep.END_PARSING; ret = CommQuality.TIMEOUT; }
            switch (pstep)
            {
              case ParsingStep.WAIT_START:
                for (pstart = pstart; pstart < rcvlen; pstart++)
                {
                  if ((pstart >= 8192) || (rcvdata[pstart] == UI) || (UI == 255)) break;
                }
                if (pstart < rcvlen) { pstep = ParsingStep.WAIT_LENGTH; goto case ParsingStep.WAIT_LENGTH; }
                pstep = ParsingStep.END_PARSING;
                ret = CommQuality.TIMEOUT;
                break;
              case ParsingStep.WAIT_LENGTH:
                // A write reply has a fixed length, so the unit id and function code are enough to
                // set pend.
                if (rcvlen > (pstart + 1))//UI+Function
                {
                  if (rcvdata[pstart + 1] == (byte)Function)
                  {
                    // A normal reply is 8 bytes: unit id, function code, address, quantity and
                    // CRC.
                    pend = pstart + 7;
                    pstep = ParsingStep.WAIT_END;
                  }
                  else if ((rcvdata[pstart + 1] & 0x7f) == (byte)Function)
                  {
                    // An exception reply is 5 bytes, as in ReadFields.
                    pend = pstart + 4;
                    pstep = ParsingStep.WAIT_END;
                  }
                  else
                  {
                    pstart = pstart + 1;
                    pstep = ParsingStep.WAIT_START;
                    break;
                  }
                  goto case ParsingStep.WAIT_END;
                }
                break;
              case ParsingStep.WAIT_END:
                if (rcvlen > pend) { pstep = ParsingStep.CALC_CRC; goto case ParsingStep.CALC_CRC; }
                break;
              case ParsingStep.CALC_CRC:
                crc = computeCRC16(rcvdata, pstart, pend - 1 - pstart);
                if (crc == rcvdata[pend - 1] + (rcvdata[pend] << 8)) pstep = ParsingStep.PARSE_ANSWER;
                else
                {
                  pstep = ParsingStep.END_PARSING;
                  ret = CommQuality.BADCHKSUM;
                  break;
                }
                goto case ParsingStep.PARSE_ANSWER;
              case ParsingStep.PARSE_ANSWER:
                if (rcvdata[pstart + 1] == (byte)Function)
                {
                    // The echoed address and quantity must match bytes 2 to 5 of the request,
                    // otherwise the reply is BADPROTOCOL and is retried.
                    if (rcvdata[pstart + 2] == sndbuf[2] &&
                      rcvdata[pstart + 3] == sndbuf[3] &&
                      rcvdata[pstart + 4] == sndbuf[4] &&
                      rcvdata[pstart + 5] == sndbuf[5])
                        ret = CommQuality.SUCCESS;
                    else ret = CommQuality.BADPROTOCOL;
                }
                else
                {
                    data[0] = rcvdata[pstart + 2];
                    ret = CommQuality.EXCEPTION;
                }
                pstep = ParsingStep.END_PARSING;
                break;
            }
          }
          else if (DateTime.Now.CompareTo(timeout) > 0)
          {
            pstep = ParsingStep.END_PARSING;
            ret = CommQuality.TIMEOUT;
          }
        }
        Rcvtext = BUILDBINSTR("RX:", rcvdata, 0, rcvlen);
        LogToFile(Rcvtext);
        switch (ret)
        {
          case CommQuality.BADCHKSUM:
            Rcvtext = String.Format("Bad CRC. Received: {0:X2}{1:X2} Expected: {2:X2}{3:X2}", rcvdata[pend - 1], rcvdata[pend], (byte)crc, (byte)(crc >> 8));
            LogToFile(Rcvtext);
            if (++ctr == 3) done = false;
            break;
          case CommQuality.BADPROTOCOL:
            LogToFile("Bad frame. See traffic log.");
            if (++ctr == 3) done = false;
            break;
          case CommQuality.EXCEPTION:
            Rcvtext = String.Format("Protocol Exception: {0:X2}", rcvdata[pstart + 2]);
            LogToFile(Rcvtext);
            done = false;
            break;
          case CommQuality.TIMEOUT:
            if (rcvlen > 0) LogToFile("Noise received.");
            else LogToFile("No answer.");
            if (++ctr == 3) done = false;
            break;
          case CommQuality.SUCCESS:
            done = false;
            break;
        }
      }
      return ret;
    }

    /// <summary>
    /// Sends one single-coil or single-register write using data[0] and data[1] as the value, and
    /// succeeds only when the reply echoes the address and value.
    /// </summary>
    private CommQuality WriteField(byte UI, FuncCode Function, int Address, byte[] data)
    {
      string Sndtext,Rcvtext;
      CommQuality ret = CommQuality.TIMEOUT;
      ParsingStep pstep;
      DateTime timeout;
      int dt, rcvlen, ctr;
      int pstart = 0;
      int pend = 8192;
      byte[] rcvdata = new byte[8192];
      Sndtext = "UI ";
      Sndtext += UI.ToString("X2");
      Sndtext += " Write SINGLE";
      switch( Function )
      {
          case FuncCode.WRITESNG_CO: { Sndtext += " COIL"; break; }
          case FuncCode.WRITESNG_HR: { Sndtext += " HOLDING REGISTER"; break; }
      }
      Sndtext += " Address ";
      Sndtext += Address.ToString("X4");
      Sndtext += " Data ";
      // Both value bytes go into the log line, so data needs at least two elements even before
      // anything is sent.
      Sndtext += data[0].ToString("X2");
      Sndtext += data[1].ToString("X2");
      Sndtext += ".";
      LogToFile(Sndtext);
      if (m_Layer == Layertype.TCPIP)
      {
        // The MBAP length of 6 counts unit id, function code, 2 address bytes and 2 value bytes.
        byte[] sndbuf = new byte[] { 0, 0, 0, 0, 0, 6, UI, (byte)Function, (byte)(Address >> 8), (byte)(Address), data[0], data[1] };
        Sndtext = BUILDBINSTR("TX:", sndbuf, 0, 12);
        Send(sndbuf, 12);
        LogToFile(Sndtext);

        timeout = DateTime.Now.AddMilliseconds(m_RxTimeout);
        pstep = ParsingStep.WAIT_START;
        pstart = 0;
        rcvlen = 0;
        while (pstep != ParsingStep.END_PARSING)
        {
          Application.DoEvents();
          dt = Receive(rcvdata, rcvlen, 8192 - rcvlen);
          if (dt > 0)
          {
            rcvlen += dt;
            if (rcvlen > 8192) { pstep = ParsingStep.END_PARSING; ret = CommQuality.TIMEOUT; }
            switch (pstep)
            {
              case ParsingStep.WAIT_START:
                for (pstart = pstart; pstart < rcvlen; pstart++) // cerco l'inizio del messaggio
                {
                  if ((pstart >= 8192) || (rcvdata[pstart] == 0)) break;
                }
                if (pstart < rcvlen) { pstep = ParsingStep.WAIT_LENGTH; goto case ParsingStep.WAIT_LENGTH; } // entro nel ciclo successivo subito
                pstart = rcvlen;
                break;
              case ParsingStep.WAIT_LENGTH:
                if (rcvlen > (pstart + 7))
                {
                  if (((rcvdata[6 + pstart] == UI) || (UI == 255)) &&
                      ((rcvdata[7 + pstart] & 0x7f) == (byte)Function))
                  {
                    pend = pstart + rcvdata[5 + pstart] + 5;
                    pstep = ParsingStep.WAIT_END;
                    goto case ParsingStep.WAIT_END;
                  }
                  else
                  {
                    pstart = pstart + 1;
                    pstep = ParsingStep.WAIT_START;
                    goto case ParsingStep.WAIT_START;
                  }
                }
                break;
              case ParsingStep.WAIT_END:
                if (rcvlen > pend) { pstep = ParsingStep.PARSE_ANSWER; goto case ParsingStep.PARSE_ANSWER; }
                break;
              case ParsingStep.PARSE_ANSWER:
                if (rcvdata[7 + pstart] == (byte)Function)
                {
                  // A normal reply repeats the request, so its address and value bytes at offsets
                  // 8 to 11 must equal those sent.
                  if (rcvdata[8 + pstart] == sndbuf[8] &&
                      rcvdata[9 + pstart] == sndbuf[9] &&
                      rcvdata[10 + pstart] == sndbuf[10] &&
                      rcvdata[11 + pstart] == sndbuf[11])
                    ret = CommQuality.SUCCESS;
                  else ret = CommQuality.BADPROTOCOL;
                }
                else
                {
                  // An exception code replaces data[0], which writesingleCO then hands to
                  // parseException.
                  data[0] = rcvdata[8 + pstart];
                  ret = CommQuality.EXCEPTION;
                }
                pstep = ParsingStep.END_PARSING;
                break;
            }
          }
          else
          {
            if (DateTime.Now.CompareTo(timeout) > 0)
            {
              pstep = ParsingStep.END_PARSING;
              ret = CommQuality.TIMEOUT;
            }
          }
        }
        Rcvtext = BUILDBINSTR("RX:", rcvdata, 0, rcvlen);
        LogToFile(Rcvtext);

        switch (ret)
        {
          case CommQuality.SUCCESS: break;
          case CommQuality.BADSTATUS: break;
          case CommQuality.BADPROTOCOL:
            LogToFile("Bad frame. See traffic log.");
            break;
          case CommQuality.EXCEPTION:
            Rcvtext = String.Format("Protocol Exception: {0:X2}", rcvdata[8 + pstart]);
            LogToFile(Rcvtext);
            break;
          case CommQuality.TIMEOUT:
            if (rcvlen > 0) LogToFile("Noise received.");
            else LogToFile("No answer.");
            break;
        }
        return ret;
      }

      // Serial request: unit id, function code, address, the two value bytes, and a CRC over the
      // first six bytes.
      byte[] sndbuf2 = new byte[] { UI, (byte)Function, (byte)(Address >> 8), (byte)Address, data[0], data[1], 0, 0 };
      ctr = 0;
      bool done = true;
      int crc = computeCRC16(sndbuf2, 0, 6);
      sndbuf2[6] = (byte)crc;
      sndbuf2[7] = (byte)(crc >> 8);
      Sndtext = BUILDBINSTR("TX:", sndbuf2, 0, 8);
      while (done)
      {
          Send( sndbuf2, 8 );
        LogToFile(Sndtext);
        timeout = DateTime.Now.AddMilliseconds(m_RxTimeout);
        pstep = ParsingStep.WAIT_START;
        pstart = 0;
        rcvlen = 0;
        while (pstep != ParsingStep.END_PARSING)
        {
          Application.DoEvents();
          dt = Receive(rcvdata, rcvlen, 8192 - rcvlen);
          if (dt > 0)
          {
            rcvlen += dt;
            if (rcvlen > 8192) { pstep = ParsingStep.END_PARSING; ret = CommQuality.TIMEOUT; }
            switch (pstep)
            {
              case ParsingStep.WAIT_START:
                for (pstart = pstart; pstart < rcvlen; pstart++)
                {
                  if ((pstart >= 8192) || (rcvdata[pstart] == UI) || (UI == 255)) break;
                }
                if (pstart < rcvlen) { pstep = ParsingStep.WAIT_LENGTH; goto case ParsingStep.WAIT_LENGTH; }
                pstep = ParsingStep.END_PARSING;
                ret = CommQuality.TIMEOUT;
                break;
              case ParsingStep.WAIT_LENGTH:
                  if (rcvlen > (pstart + 1))//Function+FC
                  {
                      if (rcvdata[pstart + 1] == (byte)Function)
                      {
                          // A normal reply repeats the 8-byte request, so pend = pstart+7.
                          pend = pstart + 7;
                          pstep = ParsingStep.WAIT_END;
                      }
                      else if ((rcvdata[pstart + 1] & 0x7f) == (byte)Function)
                      {
                          pend = pstart + 4;
                          pstep = ParsingStep.WAIT_END;
                      }
                      else
                      {
                          pstart = pstart + 1;
                          pstep = ParsingStep.WAIT_START;
                          break;
                      }
                      goto case ParsingStep.WAIT_END;
                  }
                break;
              case ParsingStep.WAIT_END:
                if (rcvlen > pend) { pstep = ParsingStep.CALC_CRC; goto case ParsingStep.CALC_CRC; }
                break;
              case ParsingStep.CALC_CRC:
                crc = computeCRC16(rcvdata, pstart, pend - 1 - pstart);
                if (crc == rcvdata[pend - 1] + (rcvdata[pend] << 8)) pstep = ParsingStep.PARSE_ANSWER;
                else
                {
                  pstep = ParsingStep.END_PARSING;
                  ret = CommQuality.BADCHKSUM;
                  break;
                }
                goto case ParsingStep.PARSE_ANSWER;
              case ParsingStep.PARSE_ANSWER:
                if (rcvdata[pstart + 1] == (byte)Function)
                {
                    // The echo check compares the address and value bytes against the request.
                    if (rcvdata[pstart + 2] == sndbuf2[2] &&
                      rcvdata[pstart + 3] == sndbuf2[3] &&
                      rcvdata[pstart + 4] == sndbuf2[4] &&
                      rcvdata[pstart + 5] == sndbuf2[5])
                        ret = CommQuality.SUCCESS;
                    else ret = CommQuality.BADPROTOCOL;
                }
                else
                {
                    // The exception code is passed back in data[0], as in the other writers.
                    data[0] = rcvdata[pstart + 2];
                    ret = CommQuality.EXCEPTION;
                }
                pstep = ParsingStep.END_PARSING;
                break;
            }
          }
          else if (DateTime.Now.CompareTo(timeout) > 0)
          {
            pstep = ParsingStep.END_PARSING;
            ret = CommQuality.TIMEOUT;
          }
        }
        Rcvtext = BUILDBINSTR("RX:", rcvdata, 0, rcvlen);
        LogToFile(Rcvtext);
        switch (ret)
        {
          case CommQuality.BADCHKSUM:
            Rcvtext = String.Format("Bad CRC. Received: {0:X2}{1:X2} Expected: {2:X2}{3:X2}", rcvdata[pend - 1], rcvdata[pend], (byte)crc, (byte)(crc >> 8));
            LogToFile(Rcvtext);
            if (++ctr == 3) done = false;
            break;
          case CommQuality.BADPROTOCOL:
            LogToFile("Bad frame. See traffic log.");
            if (++ctr == 3) done = false;
            break;
          case CommQuality.EXCEPTION:
            Rcvtext = String.Format("Protocol Exception: {0:X2}", rcvdata[2 + pstart]);
            LogToFile(Rcvtext);
            done = false;
            break;
          case CommQuality.TIMEOUT:
            if (rcvlen > 0) LogToFile("Noise received.");
            else LogToFile("No answer.");
            if (++ctr == 3) done = false;
            break;
          case CommQuality.SUCCESS:
            done = false;
            break;
        }
      }
      return ret;
    }

    /// <summary>
    /// Reads using one of the four-digit FuncCode values. The function byte and sub-type are sent
    /// separately, the address is four bytes wide, and replies are matched on the function byte
    /// alone.
    /// </summary>
    private CommQuality ReadExtFields(byte UI, FuncCode Function, ulong Address, int Length, byte[] data)
    {
      string Sndtext,Rcvtext;
      CommQuality ret = CommQuality.TIMEOUT;
      ParsingStep pstep;
      DateTime timeout;
      int dt, rcvlen, ctr;
      int pstart = 0;
      int pend = 8192;
      byte[] rcvdata = new byte[8192];
      Sndtext = "UI ";
      Sndtext += UI.ToString("X2");
      Sndtext += " Read ";
      switch( Function )
      {
          case FuncCode.READEXT_HR: { Sndtext += " EXTENDED REGISTERS"; break; }
          case FuncCode.READEXT_CO: { Sndtext += " EXTENDED COILS"; break; }
      }
      Sndtext += " Address ";
      Sndtext += Address.ToString("X8");
      Sndtext += " Length ";
      Sndtext += Length.ToString("X4");
      Sndtext += ".";
      LogToFile(Sndtext);
      if (m_Layer == Layertype.TCPIP)
      {
        // Frame: MBAP length 10, unit id, function byte, 0x07, sub-type byte, 4 address bytes and
        // 2 length bytes. The 0x07 equals the number of request bytes that follow it.
        byte[] sndbuf = new byte[] { 0, 0, 0, 0, 0, 10, UI, (byte)((int)Function >> 8), 0x07, (byte)Function, (byte)(Address >> 24), (byte)(Address >> 16), (byte)(Address >> 8), (byte)Address, (byte)(Length >> 8), (byte)Length };
        Sndtext = BUILDBINSTR("TX:", sndbuf, 0, 16);
        Send( sndbuf, 16 );
        LogToFile(Sndtext);

        timeout = DateTime.Now.AddMilliseconds(m_RxTimeout);
        pstep = ParsingStep.WAIT_START;
        pstart = 0;
        rcvlen = 0;
        while (pstep != ParsingStep.END_PARSING)
        {
          Application.DoEvents();
          dt = Receive(rcvdata, rcvlen, 8192 - rcvlen);
          if (dt > 0)
          {
            rcvlen += dt;
            if (rcvlen > 8192) { pstep = ParsingStep.END_PARSING; ret = CommQuality.TIMEOUT; }
            switch (pstep)
            {
              case ParsingStep.WAIT_START:
                for (pstart = pstart; pstart < rcvlen; pstart++) // cerco l'inizio del messaggio
                {
                  if ((pstart >= 8192) || (rcvdata[pstart] == 0)) break;
                }
                if (pstart < rcvlen) { pstep = ParsingStep.WAIT_LENGTH; goto case ParsingStep.WAIT_LENGTH; } // entro nel ciclo successivo subito
                // When no zero byte is found, the scan position is moved one byte past the bytes
                // already received.
                pstart = pstart + 1;
                break;
              case ParsingStep.WAIT_LENGTH:
                if (rcvlen > (pstart + 7))//1+UI+Function+BC
                {
                  // The match is made against the high byte of Function, the byte that was sent as
                  // the function code.
                  if (((rcvdata[6 + pstart] == UI) || (UI == 255)) &&
                      ((rcvdata[7 + pstart] & 0x7f) == (byte)((int)Function >> 8)))
                  {
                    pend = pstart + rcvdata[5 + pstart] + 5;
                    pstep = ParsingStep.WAIT_END;
                    goto case ParsingStep.WAIT_END;
                  }
                  else
                  {
                    pstart = pstart + 1;
                    pstep = ParsingStep.WAIT_START;
                    // On a mismatch the search moves one byte on and waits for the next poll with
                    // bytes instead of rescanning now.
                    break;
                  }
                }
                break;
              case ParsingStep.WAIT_END:
                if (rcvlen > pend) { pstep = ParsingStep.PARSE_ANSWER; goto case ParsingStep.PARSE_ANSWER; }
                break;
              case ParsingStep.PARSE_ANSWER:
                if (rcvdata[7 + pstart] == (byte)((int)Function >> 8))
                {
                  // In this reply the byte count is at offset 9, and the data starts at offset 11,
                  // after one more byte that is skipped.
                  int count = rcvdata[9 + pstart];
                  // The counted bytes must fit into data and must end within the frame, otherwise
                  // the reply is BADPROTOCOL.
                  if (count <= data.Length && pstart + 11 + count <= pend + 1)
                  {
                    Array.Copy(rcvdata, pstart + 11, data, 0, count);
                    ret = CommQuality.SUCCESS;
                  }
                  else ret = CommQuality.BADPROTOCOL;
                }
                else
                {
                  data[0] = rcvdata[8 + pstart];
                  ret = CommQuality.EXCEPTION;
                }
                pstep = ParsingStep.END_PARSING;
                break;
            }
          }
          else
          {
            if (DateTime.Now.CompareTo(timeout) > 0)
            {
              pstep = ParsingStep.END_PARSING;
              ret = CommQuality.TIMEOUT;
            }
          }
        }
        Rcvtext = BUILDBINSTR("RX:", rcvdata, 0, rcvlen);
        LogToFile(Rcvtext);
        switch (ret)
        {
          case CommQuality.SUCCESS: break;
          case CommQuality.BADSTATUS: break;
          case CommQuality.BADPROTOCOL:
            LogToFile("Bad frame. See traffic log.");
            break;
          case CommQuality.EXCEPTION:
            Rcvtext = String.Format("Protocol Exception: {0:X2}", rcvdata[8 + pstart]);
            LogToFile(Rcvtext);
            break;
          case CommQuality.TIMEOUT:
            if (rcvlen > 0) LogToFile("Noise received.");
            else LogToFile("No answer.");
            break;
        }
        return ret;
      }

      // Serial request: unit id, function byte, 0x07, sub-type byte, 4 address bytes, 2 length
      // bytes, then two CRC bytes.
      byte[] sndbuf2 = new byte[] { UI, (byte)((int)Function >> 8), 0x07, (byte)Function, (byte)(Address >> 24), (byte)(Address >> 16), (byte)(Address >> 8), (byte)Address, (byte)(Length >> 8), (byte)Length, 0, 0 };
      ctr = 0;
      bool done = true;
      // The CRC covers the first ten bytes and fills the last two, low byte first.
      int crc = computeCRC16(sndbuf2, 0, 10);
      sndbuf2[10] = (byte)crc;
      sndbuf2[11] = (byte)(crc >> 8);
      Sndtext = BUILDBINSTR("TX:", sndbuf2, 0, 12);
      while (done)
      {
          Send( sndbuf2, 12 );
        LogToFile(Sndtext);

        timeout = DateTime.Now.AddMilliseconds(m_RxTimeout);
        pstep = ParsingStep.WAIT_START;
        pstart = 0;
        rcvlen = 0;
        while (pstep != ParsingStep.END_PARSING)
        {
          Application.DoEvents();
          dt = Receive(rcvdata, rcvlen, 8192 - rcvlen);
          if (dt > 0)
          {
            rcvlen += dt;
            if (rcvlen > 8192) { pstep = ParsingStep.END_PARSING; ret = CommQuality.TIMEOUT; }
            switch (pstep)
            {
              case ParsingStep.WAIT_START:
                for (pstart = pstart; pstart < rcvlen; pstart++) // cerco l'inizio del messaggio
                {
                  if ((pstart >= 8192) || (rcvdata[pstart] == UI) || (UI == 255)) break;
                }
                if (pstart < rcvlen) { pstep = ParsingStep.WAIT_LENGTH; goto case ParsingStep.WAIT_LENGTH; } // entro nel ciclo successivo subito
                pstep = ParsingStep.END_PARSING;
                ret = CommQuality.TIMEOUT;
                break;
              case ParsingStep.WAIT_LENGTH:
                // The byte count at pstart+2 must have arrived before the frame length can be
                // computed.
                if (rcvlen > (pstart + 2))//+l
                {
                  if (rcvdata[pstart + 1] == (byte)((int)Function >> 8))
                  {
                    // Frame length as in ReadFields: unit id, function byte, count byte, the
                    // counted bytes and 2 CRC bytes.
                    pend = pstart + 4 + rcvdata[pstart + 2];
                    pstep = ParsingStep.WAIT_END;
                  }
                  else if ((rcvdata[pstart + 1] & 0x7f) == (byte)((int)Function >> 8))
                  {
                    pend = pstart + 4;
                    pstep = ParsingStep.WAIT_END;
                  }
                  else
                  {
                    pstart = pstart + 1;
                    pstep = ParsingStep.WAIT_START;
                    break;
                  }
                  goto case ParsingStep.WAIT_END;
                }
                break;
              case ParsingStep.WAIT_END:
                if (rcvlen > pend) { pstep = ParsingStep.CALC_CRC; goto case ParsingStep.CALC_CRC; }
                break;
              case ParsingStep.CALC_CRC:
                crc = computeCRC16(rcvdata, pstart, pend - 1 - pstart);
                if (crc == rcvdata[pend - 1] + (rcvdata[pend] << 8)) pstep = ParsingStep.PARSE_ANSWER;
                else
                {
                  pstep = ParsingStep.END_PARSING;
                  ret = CommQuality.BADCHKSUM;
                  break;
                }
                goto case ParsingStep.PARSE_ANSWER;
              case ParsingStep.PARSE_ANSWER:
                if (rcvdata[pstart + 1] == (byte)((int)Function >> 8))
                {
                  // The data length is read from pstart+3, and the data starts at pstart+5, after
                  // one byte that is skipped.
                  int count = rcvdata[pstart + 3];
                  // The data must end before the CRC bytes, otherwise the reply is BADPROTOCOL and
                  // the request is retried.
                  if (count <= data.Length && pstart + 5 + count <= pend - 1)
                  {
                    Array.Copy(rcvdata, pstart + 5, data, 0, count);
                    ret = CommQuality.SUCCESS;
                  }
                  else ret = CommQuality.BADPROTOCOL;
                }
                else
                {
                  // The exception code after the function byte is passed back in data[0].
                  data[0] = rcvdata[pstart + 2];
                  ret = CommQuality.EXCEPTION;
                }
                pstep = ParsingStep.END_PARSING;
                break;
            }
          }
          else if (DateTime.Now.CompareTo(timeout) > 0)
          {
            pstep = ParsingStep.END_PARSING;
            ret = CommQuality.TIMEOUT;
          }
        }
        Rcvtext = BUILDBINSTR("RX:", rcvdata, 0, rcvlen);
        LogToFile(Rcvtext);
        switch (ret)
        {
          case CommQuality.BADCHKSUM:
            Rcvtext = String.Format("Bad CRC. Received: {0:X2}{1:X2} Expected: {2:X2}{3:X2}", rcvdata[pend - 1], rcvdata[pend], (byte)crc, (byte)(crc >> 8));
            LogToFile(Rcvtext);
            if (++ctr == 3) done = false;
            break;
          case CommQuality.BADPROTOCOL:
            LogToFile("Bad frame. See traffic log.");
            if (++ctr == 3) done = false;
            break;
          case CommQuality.EXCEPTION:
            Rcvtext = String.Format("Protocol Exception: {0:X2}", rcvdata[pstart + 2]);
            LogToFile(Rcvtext);
            done = false;
            break;
          case CommQuality.TIMEOUT:
            if (rcvlen > 0) LogToFile("Noise received.");
            else LogToFile("No answer.");
            if (++ctr == 3) done = false;
            break;
          case CommQuality.SUCCESS:
            done = false;
            break;
        }
      }
      return ret;
    }
    #endregion
  }
}
