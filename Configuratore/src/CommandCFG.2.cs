/*
 * Runs external programs and captures their output, and converts values to and from bytes and hex
 * text. The two ExecCmd overloads start a hidden process with redirected output, collect it
 * asynchronously into a locked buffer, wait up to a timeout and return the exit code, falling back
 * to a default code if anything throws. The conversion helpers are static and share no state; each
 * packing method has a matching unpacking method that takes the bytes in the same
 * most-significant-first order.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using CFGCommon;
using System.Threading;
using CFGCommon.Parsing.TLog;
using CFGCommon.CService;

namespace Configuratore
{
    class CommandCFG
    {
        /// <summary>
        /// Byte-backed, so each value fits in one byte; NONE is 255, the top of the byte range.
        /// </summary>
        public enum VERSO : byte
        {
            NONE = 0xFF,
            MONITOR = 10,
            MONITORKEEP = 11,
            STORICO = 20,
            SEND = 0,
            RECV = 1
        }

        protected VERSO verso;
        protected Server_Job Job;
        protected bool bModem;
        protected bool incomingModem;
        protected string sModemNumber;
        protected BackgroundWorker _bw;
        public CManager.Device gcCurrentUnit;

        /// <summary>
        /// Returns the process exit code, or -1 if starting, waiting or reading the exit code
        /// throws. Standard output is only written to the console, not returned.
        /// </summary>
        public static int ExecCmd(String Command, int Timeout, bool bat = false,String path="")
        {

            int exitCode = -1;
          


            try
            {
                // Prepare the process to run
                System.Diagnostics.ProcessStartInfo start;

                // Enter the executable to run, including the complete path
                if (!bat)
                {
                    // Passing the command through cmd.exe /C lets it use shell syntax such as
                    // built-in commands, pipes and redirection.
                    start = new System.Diagnostics.ProcessStartInfo("cmd.exe","/C "+ Command);
                  
                }
                else
                {
                    // With bat set, Command itself is the file to start, and no arguments are
                    // passed.
                    start = new System.Diagnostics.ProcessStartInfo(Command);
                    
                }
                if (!String.IsNullOrEmpty(path))
                {
                    start.WorkingDirectory = path;
                    
                }

                // Redirecting standard output requires UseShellExecute to be false.
                start.UseShellExecute = false;

                start.RedirectStandardOutput = true;
                start.CreateNoWindow = true;
                // Run the external process & wait for it to finish
                Process proc = System.Diagnostics.Process.Start(start);
                
                StringBuilder sbOut = new StringBuilder();
                // The handler runs on a thread-pool thread and gets null when the stream closes,
                // so null lines are skipped and the buffer is locked against the read further
                // down.
                proc.OutputDataReceived += (s, e) => { if (e.Data != null) lock (sbOut) sbOut.AppendLine(e.Data); };
                proc.BeginOutputReadLine();
                // After a timed wait succeeds, the parameterless wait also waits for the
                // asynchronous output handlers to finish, so the buffer is complete. If the
                // timeout expires, reading ExitCode below throws because the process is still
                // running; the catch then leaves exitCode at -1.
                if (proc.WaitForExit(Timeout))
                    proc.WaitForExit();

                // Retrieve the app's exit code
                string Result;
                lock (sbOut) Result = sbOut.ToString();
             
                Console.WriteLine("Process Result = " + Result);
                exitCode = proc.ExitCode;
                Console.WriteLine("%%%%%%%%%%% EXIT CODE = " + exitCode);
                proc.Close();

            }
            catch (Exception objException)
            {
                // Log error.
                Console.WriteLine("Error Processing ExecuteCommand : " + objException.Message);
            }

            return exitCode;
        }

        /// <summary>
        /// Same flow as the overload above, but it also captures standard error, returns both
        /// streams through out parameters and starts Command with param as its argument string. The
        /// fallback exit code here is 1, and result and errr stay empty if anything throws.
        /// </summary>
        public static int ExecCmd(String Command, int Timeout, out string result, string param,out string errr,string path="")
        {
            int exitCode = 1;
            result = "";
            errr = "";

            try
            {
                // Prepare the process to run
                System.Diagnostics.ProcessStartInfo start;

                // Enter the executable to run, including the complete path
                if (param.Length > 0)
                {
                    start = new System.Diagnostics.ProcessStartInfo(Command, param);
                }
                else
                {
                    start = new System.Diagnostics.ProcessStartInfo(Command);

                }
                // Only the directory part of path is used: "C:\\tools\\run.exe" gives "C:\\tools",
                // while a folder path with no trailing separator gives its parent folder.
                if (path.Length > 0)
                {
                    start.WorkingDirectory = Path.GetDirectoryName(path);

                }
                start.UseShellExecute = false;

                start.RedirectStandardOutput = true;
                start.RedirectStandardError = true;
                start.CreateNoWindow = true;
                // Run the external process & wait for it to finish
                Process proc = System.Diagnostics.Process.Start(start);


                StringBuilder sbOut = new StringBuilder();
                StringBuilder sbErr = new StringBuilder();
                proc.OutputDataReceived += (s, e) => { if (e.Data != null) lock (sbOut) sbOut.AppendLine(e.Data); };
                // Standard error is read asynchronously alongside standard output, so a child
                // process that fills one pipe cannot stall while the other is being read.
                proc.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (sbErr) sbErr.AppendLine(e.Data); };
                proc.BeginOutputReadLine();
                proc.BeginErrorReadLine();
                if (proc.WaitForExit(Timeout))
                    proc.WaitForExit();


                lock (sbOut) result = sbOut.ToString();

                 lock (sbErr) errr = sbErr.ToString();
                Console.WriteLine("Process Result = " + result);
                exitCode = proc.ExitCode;
                Console.WriteLine("%%%%%%%%%%% EXIT CODE = " + exitCode);
                proc.Close();
                return exitCode;
            }
            catch (Exception objException)
            {
                // Log error.
                Console.WriteLine("Error Processing ExecuteCommand : " + objException.Message);
            }

            return exitCode;
        }
        /// <summary>
        /// Kills every running process whose name matches proc. GetProcessesByName expects the name
        /// without its ".exe" extension. An exception from Kill is not caught here.
        /// </summary>
        public static void Killprocessus(String proc)
        {
            Process[] processlist = Process.GetProcessesByName(proc);
            foreach (Process theprocess in processlist)
            {
                theprocess.Kill();
            }
        }

        public static String HexToString(String HexToStr)
        {
            //Processa una stringa di numeri esadecimali e in output dà una stringa ASCII (per Windows)
            string WordNumb = null;
            string STRHEX = null;
            Int32 I = 0;
            I = 1;
            while (I <= HexToStr.Length)
            {
                WordNumb =Convert.ToString(Convert.ToChar(Convert.ToByte(HexToStr.Substring(I - 1, 2), 16)));
                STRHEX = STRHEX + WordNumb;
                I = I + 3;
            }
            return STRHEX;
        }
        /// <summary>
        /// Each char becomes at least two uppercase hex digits, with a space between them: "AB"
        /// builds " 41 42", and the leading space is trimmed to "41 42". A char above 0xFF gives
        /// more than two digits. An empty input returns an empty string.
        /// </summary>
        public static String StringToHex(String StrToHex)
        {
            //Processa una stringa e in output dà una stringa di esadecimali
            String Convert = null;
            String PROCSTRING = String.Empty;
            Int32 I = 0;

            I = 1;
            while (I <= (StrToHex.Length))
            {
                Convert = System.Convert.ToString((int)StrToHex[I - 1], 16).ToUpper();
                if (Convert.Length == 1)
                    Convert = "0" + Convert;
                PROCSTRING = PROCSTRING + new string(' ', 1) + Convert;
                I = I + 1;
            }
            return PROCSTRING.TrimStart(' ');
        }
        #region FunzioniComunicazione

        /// <summary>
        /// Splits the value into the base-256 high and low bytes: 300 gives high 1 and low 44. The
        /// byte casts are unchecked, so values above 65535 keep only their low eight bits in the
        /// high byte.
        /// </summary>
        public static void UnsingIntTo2Bytes(Int32 vlUnsignedIntVal, out byte rbytHighByte, out byte rbytLowByte)
        {
            rbytHighByte = (byte)(vlUnsignedIntVal / 256);
            rbytLowByte = (byte)(vlUnsignedIntVal % 256);
        }
        public static void UnsingIntTo2Bytes(Int64 vlUnsignedIntVal, out byte rbytHighByte, out byte rbytLowByte)
        {
            rbytHighByte = (byte)(vlUnsignedIntVal / 256);
            rbytLowByte = (byte)(vlUnsignedIntVal % 256);
        }
        /// <summary>
        /// Negative values are shifted into the 16-bit two's-complement range before splitting: -2
        /// becomes 65534, which gives high 255 and low 254.
        /// </summary>
        public static void SingIntTo2Bytes(Int32 vnSignedIntVal, out byte rbytHighByte, out byte rbytLowByte)
        {
            Int32 lnTempInt = 0;
            if (vnSignedIntVal < 0)
            {
                lnTempInt = vnSignedIntVal + 65536;
            }
            else
            {
                lnTempInt = vnSignedIntVal;
            }
            UnsingIntTo2Bytes(lnTempInt, out rbytHighByte, out rbytLowByte);
        }
        /// <summary>
        /// Inverse of SingIntTo2Bytes: high 255 and low 254 give 65534. That is above 32767, so
        /// 65536 is subtracted, giving -2.
        /// </summary>
        public static Int32 Bytes2ToSingInt(byte vbytHighByte, byte vbytLowByte)
        {
            Int32 lnSignedInt = 0;
            Int32 lnUnsignedInt = 0;

            lnUnsignedInt = (Convert.ToInt32(vbytLowByte) + (256 * Convert.ToInt32(vbytHighByte)));
            if (lnUnsignedInt > 32767)
            {
                lnUnsignedInt -= 65536;
            }
            if ((lnUnsignedInt >= -32768) & (lnUnsignedInt <= 32767))
            {
                lnSignedInt = Convert.ToInt32(lnUnsignedInt);
            }
            return lnSignedInt;
        }

        /// <summary>
        /// Plain base-256 combination with no sign handling, giving 0 to 65535.
        /// </summary>
        public static Int32 Bytes2ToUnsingInt(byte vbytHighByte, byte vbytLowByte)
        {
            return ((Convert.ToInt32(vbytLowByte) + (256 * Convert.ToInt32(vbytHighByte))));
        }
        /// <summary>
        /// BitConverter uses the machine's byte order; on a little-endian machine res[0] is the
        /// least significant byte, so HH receives the most significant byte of the IEEE 754 float.
        /// </summary>
        public static void SingleTo4Bytes(Single vfSingleVal, out byte rbytByteHH, out byte rbytByteH, out byte rbytByteL, out byte rbytByteLL)
        {
            byte[] res = BitConverter.GetBytes(vfSingleVal);
            rbytByteLL = res[0];
            rbytByteL = res[1];
            rbytByteH = res[2];
            rbytByteHH = res[3];
        }

        /// <summary>
        /// Rebuilds the array in the reverse order before calling BitConverter, so it undoes
        /// SingleTo4Bytes on the same machine.
        /// </summary>
        public static Single SingleFrom4Bytes(byte vbytByteHH, byte vbytByteH, byte vbytByteL, byte vbytByteLL)
        {
            return BitConverter.ToSingle(new byte[] { vbytByteLL, vbytByteL, vbytByteH, vbytByteHH }, 0);
        }
        /// <summary>
        /// The 8-byte version of SingleTo4Bytes: the first out parameter gets res[7] and the last
        /// gets res[0].
        /// </summary>
        protected static void doubleTo8Bytes(double vfSingleVal, out byte rbytByteHHHH, out byte rbytByteHHH, out byte rbytByteHH,
                                             out byte rbytByteH, out byte rbytByteL, out byte rbytByteLL, out byte rbytByteLLL, out byte rbytByteLLLL)
        {
            byte[] res = BitConverter.GetBytes(vfSingleVal);
            rbytByteLLLL = res[0];
            rbytByteLLL = res[1];
            rbytByteLL = res[2];
            rbytByteL = res[3];
            rbytByteH = res[4];
            rbytByteHH = res[5];
            rbytByteHHH = res[6];
            rbytByteHHHH = res[7];

        }

        protected static double DoubleFrom8Bytes(byte vbytByteHHHH, byte vbytByteHHH, byte vbytByteHH, byte vbytByteH,
                                    byte vbytByteL, byte vbytByteLL, byte vbytByteLLL, byte vbytByteLLLL)
        {
            return BitConverter.ToDouble(new byte[] { vbytByteLLLL, vbytByteLLL, vbytByteLL, vbytByteL, 
                vbytByteH, vbytByteHH, vbytByteHHH, vbytByteHHHH }, 0);
        }

        /// <summary>
        /// Shifts give a big-endian split independent of machine byte order: 0x12345678 gives 0x12,
        /// 0x34, 0x56, 0x78. Negative values keep their two's-complement bits.
        /// </summary>
        public static void LongTo4Bytes(Int32 vlLongVal, out byte rbytByteHH, out byte rbytByteH, out byte rbytByteL, out byte rbytByteLL)
        {

            Int32 lTemp = Convert.ToInt32(vlLongVal);
            rbytByteHH = (byte)(lTemp >> 24);
            rbytByteH = (byte)(lTemp >> 16);
            rbytByteL = (byte)(lTemp >> 8);
            rbytByteLL = (byte)lTemp;
        }

        public static void LongTo4Bytes(Int64 vlLongVal, out byte rbytByteHH, out byte rbytByteH, out byte rbytByteL, out byte rbytByteLL)
        {

            // Only the low 32 bits of the 64-bit value are kept; unchecked prevents an overflow
            // exception in a checked context.
            Int32 lTemp = unchecked((Int32)vlLongVal);
            rbytByteHH = (byte)(lTemp >> 24);
            rbytByteH = (byte)(lTemp >> 16);
            rbytByteL = (byte)(lTemp >> 8);
            rbytByteLL = (byte)lTemp;
        }

        /// <summary>
        /// Reverses the bytes into the order BitConverter reads on a little-endian machine, so
        /// 0x12, 0x34, 0x56, 0x78 gives 0x12345678, undoing LongTo4Bytes.
        /// </summary>
        public static Int32 LongFrom4Bytes(byte vbytByteHH, byte vbytByteH, byte vbytByteL, byte vbytByteLL)
        {
            return BitConverter.ToInt32(new byte[]{vbytByteLL, vbytByteL, vbytByteH, vbytByteHH}, 0);
        }
        #endregion
    }
}
