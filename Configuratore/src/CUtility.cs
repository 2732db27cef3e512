/*
 * Static helpers for file, process and data chores. Copy and CopyAll mirror a directory tree.
 * getWinMergeExePath finds or asks for the WinMerge executable, and WinMerge then opens a
 * read-only comparison with it. The ExecCmd overloads run external commands with a timeout and
 * return the exit code. Encrypt and Decrypt share getMD5Param, so data sealed with a passphrase
 * opens only with the same passphrase. istructionCloneXlsList turns a list of objects into
 * tab-separated text on the clipboard.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using Configuratore.Properties;

namespace Configuratore
{
	public static partial class CUtility
	{
		/// <summary>
		/// Ends in a backslash, so appending a file name gives a path inside that folder.
		/// </summary>
		public const string FLD_MERGE = @"tmp_Merge\";

		public static void Copy(string sourceDirectory, string targetDirectory)
		{
			DirectoryInfo diSource = new DirectoryInfo(sourceDirectory);
			DirectoryInfo diTarget = new DirectoryInfo(targetDirectory);

			CopyAll(diSource, diTarget);
		}

		public static void CopyAll(DirectoryInfo source, DirectoryInfo target)
		{
			// CreateDirectory does nothing if the folder exists, and CopyTo overwrites files of
			// the same name, so copying into an existing target merges into it and leaves extra
			// target files in place.
			Directory.CreateDirectory(target.FullName);

			// Copy each file into the new directory.
			foreach (System.IO.FileInfo fi in source.GetFiles())
			{
				Console.WriteLine(@"Copying {0}\{1}", target.FullName, fi.Name);
				fi.CopyTo(System.IO.Path.Combine(target.FullName, fi.Name), true);
			}

			// Copy each subdirectory using recursion.
			foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
			{
				// CreateSubdirectory also returns an existing subfolder, so the recursion descends
				// one level per source subdirectory whether or not the target already has it.
				DirectoryInfo nextTargetSubDir =
					target.CreateSubdirectory(diSourceSubDir.Name);
				CopyAll(diSourceSubDir, nextTargetSubDir);
			}
		}

		public static string TrimNonAscii(this string value)
		{
			// The class [^ -~] matches everything outside printable ASCII, space through tilde.
			// Tabs, line breaks and accented letters are removed, so "città\r\n" becomes "citt".
			System.Text.RegularExpressions.Regex rgx =
				new System.Text.RegularExpressions.Regex("[^ -~]+");

			return rgx.Replace(value, "");
		}

		public static String getWinMergeExePath()
		{
			// If this folder comes back empty the plain Program Files folder is used instead, and
			// only the WinMerge\WinMergeU.exe location under it is checked.
			String path = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
			if (string.IsNullOrEmpty(path))
			{
				path = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
			}
			if (File.Exists(path + @"\WinMerge\WinMergeU.exe"))
			{
				path = path + @"\WinMerge\WinMergeU.exe";
			}
			else
			{
				OpenFileDialog of = new OpenFileDialog();
				of.CheckFileExists = true;
				of.CheckPathExists = true;
				of.Multiselect = false;
				of.InitialDirectory = Program.path;
				of.Filter = @"WinMerge |*.exe";
				of.Title = @"Find  " + path;
				of.FileName = "WinMergeU.exe";
				// The path is cleared before the dialog opens, so a cancelled dialog returns an
				// empty string instead of the Program Files folder; callers must test for empty.
				path = String.Empty;
				if (of.ShowDialog() == DialogResult.OK)
				{
					path = of.FileName;
				}
			}

			return path;
		}

		public static void WinMerge(string winMergeExe, string pathFile1, string pathFile2, string desc1, string desc2)
		{
			try
			{
				ProcessStartInfo Info = new ProcessStartInfo();
				Info.FileName = winMergeExe;
				// WinMerge switches: /e lets Esc close the window, /u keeps the paths out of the
				// recent list, /wl and /wr make both sides read-only, and /dl and /dr set the pane
				// captions. Each value is wrapped in double quotes so spaces survive.
				string param = "/e /u /wl /wr /dl \"" + desc1 + "\" /dr \"" + desc2 + "\"";
				param = param + " \"" + pathFile1 + "\"";
				param = param + " \"" + pathFile2 + "\"";
				Info.Arguments = param;
				// Starts WinMerge without waiting for it. A failure resets the wait cursor, logs
				// the error and shows it in a message box.
				System.Diagnostics.Process.Start(Info);
			}
			catch (OutOfMemoryException e)
			{
				Configuratore.Logger.CheckOutOfMemory();
			}
			catch (Exception e)
			{
				Cursor.Current = Cursors.Default;
				Logger.Log(MethodBase.GetCurrentMethod(), e);
				MessageBox.Show(Resources.Errore + @": " + e.Message, @"Rainbow", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public static Int32 ExecCmd(Boolean bfal, String Command, int Timeout)
		{
			int ExitCode = -1;
			try
			{
				// With no shell and only a file name, Command must name an executable by itself,
				// with no arguments.
				var procStartInfo = new System.Diagnostics.ProcessStartInfo(Command);
				procStartInfo.UseShellExecute = false;
				procStartInfo.RedirectStandardOutput = false;
				procStartInfo.CreateNoWindow = true;

				using (var proc = System.Diagnostics.Process.Start(procStartInfo))
				{
					// If the process is still running after Timeout milliseconds, reading ExitCode
					// throws. The general catch turns that into a return of -1, and the process
					// keeps running.
					proc.WaitForExit(Timeout);
					ExitCode = proc.ExitCode;
					proc.Close();
				}
			}
			catch (OutOfMemoryException e)
			{
				Configuratore.Logger.CheckOutOfMemory();
			}
			catch (Exception exc)
			{
				Console.WriteLine("Error Processing ExecuteCommand : " + exc.Message);
			}

			return ExitCode;
		}

		public static Int32 ExecCmd(String Command, int Timeout, bool bat = false, string path = "")
		{
			int ExitCode = -1;
			try
			{
				System.Diagnostics.ProcessStartInfo procStartInfo;
				// By default the command goes through "cmd.exe /C", so shell syntax such as pipes
				// or redirection works. With bat set, Command is started directly as a file.
				if (!bat)
				{
					procStartInfo = new System.Diagnostics.ProcessStartInfo(@"cmd.exe", @"/C " + Command);
				}
				else
				{
					procStartInfo = new System.Diagnostics.ProcessStartInfo(Command);
				}
				if (!string.IsNullOrEmpty(path))
				{
					procStartInfo.WorkingDirectory = path;
				}
				procStartInfo.UseShellExecute = false;
				procStartInfo.RedirectStandardOutput = true;
				procStartInfo.CreateNoWindow = true;

				using (var proc = System.Diagnostics.Process.Start(procStartInfo))
				{
					// Output is read asynchronously before waiting, because a child that fills the
					// stdout pipe would block and never exit. On timeout the text stays empty, and
					// ExitCode then throws, so the method returns -1.
					var outTask = proc.StandardOutput.ReadToEndAsync();
					string txt = proc.WaitForExit(Timeout) ? outTask.Result : "";

					Console.WriteLine(@"Process Result = " + txt);
					ExitCode = proc.ExitCode;
					Console.WriteLine(@"%%%%%%%%%%% EXIT CODE = " + ExitCode.ToString());
					proc.Close();
				}
			}
			catch(OutOfMemoryException e)
			{
				Configuratore.Logger.CheckOutOfMemory();
			}
			catch (Exception exc)
			{
				Console.WriteLine("Error Processing ExecuteCommand : " + exc.Message);
			}

			return ExitCode;
		}

		public static Int32 ExecCmd(String Command, int Timeout, out String result, String param, out String errr, string path="")
		{
			// Unlike the other overloads, this one defaults to 1. A failure before the process
			// exits therefore returns 1, with result and errr left empty.
			int ExitCode = 1;
			result = "";
			errr = "";
			try
			{
				System.Diagnostics.ProcessStartInfo procStartInfo;
				if (param.Length > 0)
				{
					procStartInfo = new System.Diagnostics.ProcessStartInfo(Command, param);
				}
				else
				{
					procStartInfo = new System.Diagnostics.ProcessStartInfo(Command);
				}
				
				if ( path.Length > 0)
				{
					// Here path is a file path, and its folder becomes the working directory:
					// "C:\tools\run.bat" gives "C:\tools".
					procStartInfo.WorkingDirectory = Path.GetDirectoryName( path );
				}
				procStartInfo.UseShellExecute = false;
				procStartInfo.RedirectStandardOutput = true;
				procStartInfo.RedirectStandardError = true;
				procStartInfo.CreateNoWindow = true;

				using (var proc = System.Diagnostics.Process.Start(procStartInfo))
				{
					var outTask = proc.StandardOutput.ReadToEndAsync();
					// Both streams are drained at once, so neither pipe can fill up and stall the
					// child while the other is waited on.
					var errTask = proc.StandardError.ReadToEndAsync();
					if (proc.WaitForExit(Timeout))
					{
						result = outTask.Result;
						errr = errTask.Result;
					}
					Console.WriteLine(@"Process Result = " + result);
					ExitCode = proc.ExitCode;
					Console.WriteLine(@"%%%%%%%%%%% EXIT CODE = " + ExitCode.ToString());
					proc.Close();

					return ExitCode;
				}
			}
			catch (OutOfMemoryException e)
			{
				Configuratore.Logger.CheckOutOfMemory();
			}
			catch (Exception exc)
			{
				Console.WriteLine("Error Processing ExecuteCommand : " + exc.Message);
			}

			return ExitCode;
		}

		public static void Killprocessus(string proc)
		{
			// GetProcessesByName takes the name without ".exe" and matches every instance. An
			// exception from Kill is not caught and reaches the caller.
			foreach (var process in Process.GetProcessesByName(proc))
			{
				process.Kill();
			}
		}

		public static string checkMD5(string filename)
		{
			// The whole file is loaded into memory. The hash comes back as 32 lowercase hex digits
			// with BitConverter's dashes removed.
			byte[] dec = File.ReadAllBytes(filename);
			var bb = MD5.Create().ComputeHash(dec);
			return BitConverter.ToString(bb).Replace("-", "").ToLower();
		}

		public static string checkMD5FromHexString( string hexString )
		{
			// The hex text becomes bytes, decriptByte transforms them in place, and the result is
			// hashed. The output format matches checkMD5, so the two hashes can be compared.
			byte[] dec = StringHexToByteArray( hexString );
			decriptByte( ref dec );
			var bb = MD5.Create().ComputeHash(dec);
			return BitConverter.ToString(bb).Replace("-", "").ToLower();
		}

		// Derive a Key and an IV from a Password using MD5
		private static void getMD5Param(string passphrase, byte[] salt, out byte[] key, out byte[] iv)
		{
			// Works like OpenSSL's EVP_BytesToKey with MD5 and one iteration. Each round adds 16
			// bytes, so three rounds reach 48: the first 32 become the AES-256 key and the last 16
			// the IV.
			List<byte> d = new List<byte>(48); // 32 + 16 per chiave e IV
			byte[] passwordBytes = Encoding.UTF8.GetBytes(passphrase);
			byte[] lastHash = new byte[0];
			MD5 md5 = MD5.Create();
			bool bFinish = false;
			while (!bFinish)
			{
				// Each round hashes previous digest + password + salt. The first round has an
				// empty previous digest, so D1 = MD5(password + salt), D2 = MD5(D1 + password +
				// salt), and so on.
				byte[] toHash = new byte[lastHash.Length + passwordBytes.Length + salt.Length];
				Buffer.BlockCopy(lastHash, 0, toHash, 0, lastHash.Length);
				Buffer.BlockCopy(passwordBytes, 0, toHash, lastHash.Length, passwordBytes.Length);
				Buffer.BlockCopy(salt, 0, toHash, lastHash.Length + passwordBytes.Length, salt.Length);
				lastHash = md5.ComputeHash(toHash);
				d.AddRange(lastHash);
				if (d.Count >= 48)
					bFinish = true;
			}
			// Ottieni la chiave e l'IV
			key = new byte[32];
			iv = new byte[16];

			d.CopyTo(0, key, 0, 32);
			d.CopyTo(32, iv, 0, 16);
			md5.Clear();
			md5 = null;
		}
		public static byte[] Encrypt(byte[] data, string passphrase)
		{
			// A fresh random salt on every call means the same data and passphrase encrypt to
			// different bytes each time.
			byte[] salt = new byte[8];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				rng.GetBytes(salt);
			}

			DateTime start = DateTime.Now;
			List<string> t = new List<string>();
			// Preleva le chiavi di cript e del vettore
			getMD5Param(passphrase, salt, out byte[] key, out byte[] iv);
			t.Add(DateTime.Now.Subtract(start).ToString());

			// Usa AES con CBC
			using (Aes aes = Aes.Create())
			{
				aes.Key = key;
				aes.IV = iv;
				aes.Mode = CipherMode.CBC;
				aes.Padding = PaddingMode.PKCS7;

				using (ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV))
				using (MemoryStream input = new MemoryStream())
				{
					// Aggiunge il prefisso "Salted__" seguito dal salt
					input.Write(Encoding.UTF8.GetBytes("Salted__"), 0, 8);
					input.Write(salt, 0, salt.Length);

					// Scrive i dati nel CryptoStream
					using (CryptoStream cryptoStream = new CryptoStream(input, encryptor, CryptoStreamMode.Write))
					{
						cryptoStream.Write(data, 0, data.Length);
						// FlushFinalBlock writes the PKCS7 padding block. Closing the CryptoStream
						// also closes the MemoryStream, but ToArray still works on a closed
						// MemoryStream.
						cryptoStream.FlushFinalBlock();
					}

					// Ritorna i dati crittografati
					return input.ToArray();
				}
			}
		}

		public static byte[] Decrypt(string passphrase, byte[] encryptedData)
		{
			byte[] salt = null;
			try
			{
				// Input needs more than the 16-byte header and the "Salted__" prefix; otherwise
				// the ArgumentException is caught below and null is returned.
				if (encryptedData.Length > 16 && Encoding.UTF8.GetString(encryptedData, 0, 8) == "Salted__")
				{
					salt = new byte[8];
					Buffer.BlockCopy(encryptedData, 8, salt, 0, 8);
				}
				else
				{
					throw new ArgumentException("Dati non validi, il prefisso 'Salted__' non è presente.");
				}

				// The salt is read back from bytes 8 to 15, and only the bytes after the header
				// are decrypted.
				int salteddataSize = encryptedData.Length - 16;
				byte[] salteddata = new byte[salteddataSize];
				Buffer.BlockCopy(encryptedData, 16, salteddata, 0, salteddataSize);



				// Preleva le chiavi di cript e del vettore
				getMD5Param(passphrase, salt, out byte[] key, out byte[] iv);

				// Usa AES con CBC
				using (Aes aes = Aes.Create())
				{
					aes.Key = key;
					aes.IV = iv;
					aes.Mode = CipherMode.CBC;
					aes.Padding = PaddingMode.PKCS7;

					// Decripta i dati
					using (ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV))
					using (MemoryStream input = new MemoryStream())
					{
						using (CryptoStream cryptoStream = new CryptoStream(input, decryptor, CryptoStreamMode.Write))
						{
							cryptoStream.Write(salteddata, 0, salteddata.Length);
							// A wrong passphrase usually fails the padding check here. Like every
							// other error, that makes the method return null, so callers must test
							// for null.
							cryptoStream.FlushFinalBlock();
						}

						// Ritorna i dati decriptati
						return input.ToArray();
					}
				}
			}
			catch (OutOfMemoryException e)
			{
				Configuratore.Logger.CheckOutOfMemory();
				return null;
			}
			catch (Exception e)
			{
				Console.WriteLine($"Errore durante la decrittazione: {e.Message}");
				return null;
			}
		}

		public static String GetMemberName<T>(Expression<Func<T>> memberExpression)
		{
			// The lambda body must be a field or property access, or the cast throws. The
			// expression is only inspected, never run, so () => new CManager.Variabile().sTag
			// yields "sTag" without creating an object.
			MemberExpression expressionBody = (MemberExpression)memberExpression.Body;
			return expressionBody.Member.Name;
		}

		public static void istructionCloneXlsList(Object inList)
		{
			// Fields are taken from the type of list[0], so every item must share that type. An
			// empty list fails at list[0].
			System.Collections.IList list = (System.Collections.IList)inList;

			StringBuilder sb = new StringBuilder();

			StringBuilder[] sbVar = new StringBuilder[list.Count];
			bool firstObject = true;
			bool bVariabile = false;

			for (int i = 0; i < sbVar.Length; i++)
			{
				sbVar[i] = new StringBuilder();
			}

			bVariabile = false;

			foreach (System.Reflection.FieldInfo field in list[0].GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				// For CManager.Variabile, fields are skipped until the sTag field is reached, and
				// lMBAddr is always skipped. For any other type, every field is included.
				if (list[0].GetType() == new CManager.Variabile().GetType())
				{
					if (field.Name.ToUpper() == GetMemberName<string>(() => new CManager.Variabile().sTag).ToUpper())
					{ 
						bVariabile = true;
					}
					if (field.Name.ToUpper() == GetMemberName<Int32>(() => new CManager.Variabile().lMBAddr).ToUpper())
					{ 
						continue;
					}
				}
				else
				{ 
					bVariabile = true;
				}

				if (bVariabile)
				{
					// Only fields of these simple types become columns. A null value still gets
					// its tab, so the columns of each row stay aligned.
					if (field.FieldType.FullName == "System.String" ||
						field.FieldType.FullName == "System.Double" ||
						field.FieldType.FullName == "System.Single" ||
						field.FieldType.FullName == "System.Boolean" ||
						field.FieldType.FullName == "System.Int32" ||
						field.FieldType.FullName == "System.Byte" ||
						field.FieldType.FullName == "System.Int64" ||
						field.FieldType.FullName == "System.Int16")
					{
						// Tabs go only between columns: with fields sTag and dVal the header row
						// is "sTag\tdVal", and each item row follows the same pattern.
						if (!firstObject)
						{
							sb.Append("\t");
						}
						sb.Append(field.Name);

						for (int i = 0; i < list.Count; i++)
						{
							if (!firstObject)
							{
								sbVar[i].Append("\t");
							}
							if (field.GetValue(list[i]) != null)
							{
								sbVar[i].Append(field.GetValue(list[i]).ToString());
							}
						}
						if (firstObject)
						{
							firstObject = false;
						}
					}
				}
			}

			sb.Append("\r\n");
			for (int i = 0; i < sbVar.Length; i++)
			{
				sb.Append(sbVar[i]);
				sb.Append("\r\n");
			}

			// The text always holds at least the header line break, so it is never empty.
			// Clipboard access needs the Windows Forms STA thread.
			Clipboard.SetText(sb.ToString());
		}

		public static bool CheckForInternetConnection() {
            try {
                // Any failure to open the page, for any reason, returns false. The result only
                // shows whether that one host could be reached.
                using (var client = new WebClient())
                using (client.OpenRead("http://www.google.com"))
                    return true;
            } 
            catch {
                return false;
            }
        }
	}
}
