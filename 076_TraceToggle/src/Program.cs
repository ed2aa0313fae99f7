/*
 * A console tool that switches tracing on or off in a fixed logging config file by editing its
 * text with regular expressions. Main checks that the file exists, reads one key, and may rewrite
 * every switch value. It then re-reads the file and prints each category's state. The constant
 * path is the only state the methods share. The write always finishes before the display, so the
 * listing shows the file as it now stands.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace TraceToggle
{
    class Program
    {
        /// <summary>
        /// This relative path resolves against the current working directory, not the executable's
        /// folder.
        /// </summary>
        const string Path = @"./Configuration/Investigation.Logging.config";

        static void Main(string[] args)
        {
            Console.WriteLine(@"######################################################");
            Console.WriteLine(@"#                                                    #");
            Console.WriteLine(@"#         NORRIRA Investigation Trace Toggle            #");
            Console.WriteLine(@"#                                                    #");
            Console.WriteLine(@"######################################################");

            // When the file is missing, the tool exits before the menu, so it never reads or
            // writes the file.
            if (!File.Exists(Path))
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine();
                Console.WriteLine("The file Investigation.Logging.config could not be found");
                Console.WriteLine("This application should be placed in the same folder as Investigation.exe");
                Console.WriteLine();
                Console.ResetColor();

                Console.WriteLine("Press any key to exit...");
                Console.ReadKey();

                return;
            }

            Console.WriteLine();
            Console.WriteLine("  1. Enable trace");
            Console.WriteLine("  2. Disable trace");
            Console.WriteLine("  3. Show current setting");
            Console.WriteLine();
            Console.Write("Option: ");

            // Both top-row and numpad digits are accepted; option 3 and unknown keys leave the
            // file unchanged.
            var key = Console.ReadKey();
            switch (key.Key)
            {
                case ConsoleKey.D1:
                case ConsoleKey.NumPad1:
                    SetSwitchValue(SwitchValue.All);
                    break;
                case ConsoleKey.D2:
                case ConsoleKey.NumPad2:
                    SetSwitchValue(SwitchValue.Off);
                    break;
                case ConsoleKey.D3:
                case ConsoleKey.NumPad3:
                    break;
                default:
                    Console.WriteLine("Invalid option");
                    break;
            }

            // This runs for every key, including invalid ones, so the user always sees the file's
            // current state.
            ShowCurrentSetting();

            Console.WriteLine();
            Console.WriteLine("Please notice that NORRIRA Investigation must be restarted in order for any changes to take place.");

            Console.WriteLine();
            Console.WriteLine("Press any key to exit...");
            Console.ReadKey();
        }

        private static void ShowCurrentSetting()
        {
            var items = GetItems(Path);

            Console.WriteLine();

            foreach (var item in items)
            {
                // Only All counts as on, shown in red; every other value is shown as Off in white.
                Console.ForegroundColor = item.SwitchValue == SwitchValue.All ? ConsoleColor.Red : ConsoleColor.White;
                var state = item.SwitchValue == SwitchValue.All ? "On" : "Off";
                Console.WriteLine(state + "\t" + item.Name);
            }

            Console.ResetColor();
        }

        private static void SetSwitchValue(SwitchValue value)
        {
            string data = File.ReadAllText(Path);

            // Only switch values spelled Off or All, in any case, are matched; any other value
            // stays as it is.
            var regex = new Regex("<add switchValue=\"(Off|All)\" name=", RegexOptions.IgnoreCase);

            // Formatting the enum yields its name, so with All the text switchValue="off" name=
            // becomes switchValue="All" name=; every match in the file is replaced.
            data = regex.Replace(data, string.Format(CultureInfo.InvariantCulture,
                "<add switchValue=\"{0}\" name=", value));

            File.WriteAllText(Path, data);
        }

        private static IEnumerable<CategoryItem> GetItems(string path)
        {
            string data = File.ReadAllText(path);

            // The lazy groups stop at the first closing quote. The element must have switchValue
            // then name, single-spaced, with > right after the name, so a self-closing element or
            // extra attributes don't match.
            var regex = new Regex("<add switchValue=\"(?<STATE>.*?)\" name=\"(?<CATEGORY>.*?)\">", RegexOptions.IgnoreCase);
            // Matches come back in document order, so categories are listed in the order they
            // appear in the file.
            var matches = regex.Matches(data);

            // Enum.Parse here ignores case, like the rewrite; a state that is not a SwitchValue
            // member still throws.
            return matches.Cast<Match>()
                .Select(match => new { match, state = (SwitchValue)Enum.Parse(typeof(SwitchValue), match.Groups["STATE"].Value, true) })
                .Select(_ => new { match = _.match, category = _.match.Groups["CATEGORY"].Value, _.state })
                .Select(_ => new CategoryItem { SwitchValue = _.state, Name = _.category })
                .ToList();
        }
    }
}
