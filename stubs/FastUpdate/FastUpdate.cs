/*
 * Stand-in for FastUpdate.exe, the updater host program the Info & Update window starts after it
 * has downloaded the new program files into <program dir>\FileForUpdate. Arguments: the program
 * folder and the program to start again. It waits until that program has exited (up to 30 s),
 * copies every file of FileForUpdate over the program folder, starts the program again and ends.
 * The program removes FileForUpdate itself at its next start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

namespace FastUpdate
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: FastUpdate <program dir> <program to restart>");
                return 1;
            }
            string dir = args[0];
            string exe = args[1];
            string src = Path.Combine(dir, "FileForUpdate");

            // The program closes right after starting the updater; wait for its file to be free.
            for (int i = 0; i < 60 && IsRunning(exe); i++)
                Thread.Sleep(500);

            if (Directory.Exists(src))
            {
                foreach (string f in Directory.GetFiles(src))
                {
                    File.Copy(f, Path.Combine(dir, Path.GetFileName(f)), true);
                    Console.WriteLine("updated " + Path.GetFileName(f));
                }
            }
            Process.Start(exe);
            return 0;
        }

        static bool IsRunning(string exe)
        {
            string name = Path.GetFileNameWithoutExtension(exe);
            foreach (Process p in Process.GetProcesses())
            {
                try
                {
                    if (p.Id == Process.GetCurrentProcess().Id)
                        continue;
                    if (string.Equals(p.ProcessName, name, StringComparison.OrdinalIgnoreCase))
                        return true;
                    // Under Mono a managed program runs as "mono" with the exe on its command line.
                    if (p.MainModule != null && p.ProcessName.StartsWith("mono") && File.Exists("/proc/" + p.Id + "/cmdline")
                        && File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(Path.GetFileName(exe)))
                        return true;
                }
                catch { }
            }
            return false;
        }
    }
}
