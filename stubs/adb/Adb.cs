// Stand-in for the Android Debug Bridge tool (adb.exe) with one phone attached over USB. It takes adb's command
// line (adb [-s serial] command ...) and answers as adb and an Android phone answer, in the plainest form. The
// phone's installed packages and global settings are kept in a text file beside this program (or in the folder
// that the ADB_STUB_HOME environment variable names), so that one call sees what an earlier call changed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Adb
{
    internal static class Program
    {
        /// <summary>The serial number of the attached phone.</summary>
        private const string Serial = "emulator-5554";

        private static int Main(string[] args)
        {
            var arguments = new List<string>(args);
            if (arguments.Count >= 2 && arguments[0] == "-s")
            {
                if (arguments[1] != Serial)
                {
                    Console.Error.WriteLine("error: device '{0}' not found", arguments[1]);
                    return 1;
                }

                arguments.RemoveRange(0, 2);
            }

            if (arguments.Count == 0)
            {
                Console.Error.WriteLine("adb: no command given");
                return 1;
            }

            string command = arguments[0];
            arguments.RemoveAt(0);
            switch (command)
            {
                case "start-server":
                    Console.WriteLine("* daemon started successfully");
                    return 0;
                case "kill-server":
                case "remount" when arguments.Count == 0:
                    return 0;
                case "devices":
                    Console.WriteLine("List of devices attached");
                    Console.WriteLine("{0}\tdevice", Serial);
                    Console.WriteLine();
                    return 0;
                case "connect":
                    Console.WriteLine("failed to connect to '{0}': Connection refused", string.Join(" ", arguments));
                    return 1;
                case "forward" when arguments.Count == 2:
                    return 0;
                case "install":
                    return Install(arguments.LastOrDefault());
                case "shell":
                    return arguments.Count == 0 ? InteractiveShell() : Shell(string.Join(" ", arguments));
                default:
                    Console.Error.WriteLine("adb: unknown command {0}", command);
                    return 1;
            }
        }

        private static int Install(string apk)
        {
            apk = (apk ?? string.Empty).Trim('"');
            if (!File.Exists(apk))
            {
                Console.Error.WriteLine("adb: failed to stat {0}: No such file or directory", apk);
                return 1;
            }

            Phone phone = Phone.Load();
            phone.Packages.Add(Path.GetFileNameWithoutExtension(apk));
            phone.Save();
            Console.WriteLine("Success");
            return 0;
        }

        private static int InteractiveShell()
        {
            int result = 0;
            string line;
            while ((line = Console.In.ReadLine()) != null && line.Trim() != "exit")
            {
                if (line.Trim().Length > 0)
                {
                    result = Shell(line.Trim());
                }
            }

            return result;
        }

        /// <summary>Runs one command line in the phone's shell.</summary>
        private static int Shell(string commandLine)
        {
            string[] words = commandLine.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            Phone phone = Phone.Load();
            switch (string.Join(" ", words.Take(2)))
            {
                case "input keyevent" when words.Length == 3:
                case "reboot":
                    return 0;
                case "pm list":
                    foreach (string package in phone.Packages.OrderBy(p => p))
                    {
                        Console.WriteLine("package:{0}", package);
                    }

                    return 0;
                case "pm uninstall" when words.Length == 3:
                    bool removed = phone.Packages.Remove(words[2]);
                    phone.Save();
                    Console.WriteLine(removed ? "Success" : "Failure [DELETE_FAILED_INTERNAL_ERROR]");
                    return removed ? 0 : 1;
                case "settings list":
                    foreach (var setting in phone.Settings.OrderBy(s => s.Key))
                    {
                        Console.WriteLine("{0}={1}", setting.Key, setting.Value);
                    }

                    return 0;
                case "settings get" when words.Length == 4:
                    string value;
                    Console.WriteLine(phone.Settings.TryGetValue(words[3], out value) ? value : "null");
                    return 0;
                case "settings put" when words.Length == 5:
                    phone.Settings[words[3]] = words[4];
                    phone.Save();
                    return 0;
                case "am broadcast":
                    Console.WriteLine("Broadcasting: Intent {{ act={0} }}", words.SkipWhile(w => w != "-a").Skip(1).FirstOrDefault());
                    Console.WriteLine("Broadcast completed: result=0");
                    return 0;
            }

            if (words[0] == "echo")
            {
                Console.WriteLine(string.Join(" ", words.Skip(1)));
                return 0;
            }

            if (words[0] == "getprop" && words.Length == 2)
            {
                string value;
                const string SettingPrefix = "settings.global.";
                if (words[1] == "ro.serialno")
                {
                    value = Serial;
                }
                else if (!words[1].StartsWith(SettingPrefix, StringComparison.Ordinal) || !phone.Settings.TryGetValue(words[1].Substring(SettingPrefix.Length), out value))
                {
                    value = string.Empty;
                }

                Console.WriteLine(value);
                return 0;
            }

            Console.WriteLine("/system/bin/sh: {0}: not found", words[0]);
            return 127;
        }

        /// <summary>The state of the phone that outlives one adb call.</summary>
        private sealed class Phone
        {
            public readonly HashSet<string> Packages = new HashSet<string>();

            public readonly Dictionary<string, string> Settings = new Dictionary<string, string> { { "airplane_mode_on", "0" } };

            private static string FilePath
            {
                get
                {
                    string home = Environment.GetEnvironmentVariable("ADB_STUB_HOME");
                    return Path.Combine(string.IsNullOrEmpty(home) ? AppDomain.CurrentDomain.BaseDirectory : home, "phone-" + Serial + ".txt");
                }
            }

            public static Phone Load()
            {
                var phone = new Phone();
                if (File.Exists(FilePath))
                {
                    foreach (string line in File.ReadAllLines(FilePath))
                    {
                        if (line.StartsWith("package:", StringComparison.Ordinal))
                        {
                            phone.Packages.Add(line.Substring("package:".Length));
                        }
                        else if (line.Contains("="))
                        {
                            phone.Settings[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
                        }
                    }
                }

                return phone;
            }

            public void Save()
            {
                File.WriteAllLines(FilePath, Packages.Select(p => "package:" + p).Concat(Settings.Select(s => s.Key + "=" + s.Value)));
            }
        }
    }
}
