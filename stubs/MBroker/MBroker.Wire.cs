// Stand-in for the Omnia central server's client library (MBroker): the zip + encryption of strings
// (EncriptZipString2 / DecriptDeZipString2, also used for the .JZ backups) and the line framing that SocMe
// uses on the wire. This file has no dependency on the configurator, so the Omnia server stand-in
// (stubs/OmniaServer) links it too.
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace Configuratore
{
    public static partial class MBroker
    {
        /// <summary>Key material of this stand-in (the real library's key is not known here).</summary>
        private const string KEYPHRASE = "MBroker stand-in key";

        private static byte[] Key()
        {
            using (SHA256 sha = SHA256.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(KEYPHRASE));
        }

        /// <summary>Gzip the UTF-8 text, encrypt it with AES-256-CBC (random IV in front) and return it as hex.</summary>
        public static string EncriptZipString2(string text)
        {
            byte[] zipped;
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress, true))
                {
                    byte[] b = Encoding.UTF8.GetBytes(text ?? "");
                    gz.Write(b, 0, b.Length);
                }
                zipped = ms.ToArray();
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key();
                aes.GenerateIV();
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    byte[] cipher = enc.TransformFinalBlock(zipped, 0, zipped.Length);
                    StringBuilder sb = new StringBuilder((aes.IV.Length + cipher.Length) * 2);
                    foreach (byte x in aes.IV) sb.Append(x.ToString("X2"));
                    foreach (byte x in cipher) sb.Append(x.ToString("X2"));
                    return sb.ToString();
                }
            }
        }

        /// <summary>Inverse of EncriptZipString2: hex, decrypt, gunzip, UTF-8 text.</summary>
        public static string DecriptDeZipString2(string hex)
        {
            hex = hex.Trim();
            byte[] all = new byte[hex.Length / 2];
            for (int i = 0; i < all.Length; i++)
                all[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key();
                byte[] iv = new byte[16];
                Array.Copy(all, iv, 16);
                aes.IV = iv;
                byte[] zipped;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                    zipped = dec.TransformFinalBlock(all, 16, all.Length - 16);
                using (GZipStream gz = new GZipStream(new MemoryStream(zipped), CompressionMode.Decompress))
                using (StreamReader sr = new StreamReader(gz, Encoding.UTF8))
                    return sr.ReadToEnd();
            }
        }

        /// <summary>One frame on the wire: the encrypted JSON text on one line.</summary>
        public static void WriteFrame(Stream s, string json)
        {
            byte[] b = Encoding.ASCII.GetBytes(EncriptZipString2(json) + "\n");
            s.Write(b, 0, b.Length);
            s.Flush();
        }

        /// <summary>Reads one frame written by WriteFrame; null when the peer closed first.</summary>
        public static string ReadFrame(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            int c;
            while ((c = s.ReadByte()) >= 0 && c != '\n')
                sb.Append((char)c);
            if (c < 0 && sb.Length == 0) return null;
            return DecriptDeZipString2(sb.ToString());
        }
    }
}
