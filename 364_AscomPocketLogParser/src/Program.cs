/*
 * Reads switches from the front of the argument list, then re-parses the raw command line to find
 * up to two paths, honouring quotes. A path that names an existing folder, or the current folder
 * with /a, yields its *.tpz files, each decoded to a same-named .log file in the output folder.
 * Any other input path is taken as a single file with an optional output file. Files go through
 * CmdDecoder one at a time, and the first failing file ends the process via Exit with its negative
 * code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Ascom.Pocket.Log.Parser.Cmd;

namespace Ascom.Pocket.Log.Parser
{
	static class Program
    {
        static void Main(string[] args)
        {
            CmdLineArgs cmdArgs = new CmdLineArgs();

            bool allFilesInCurrentFolder = false;

            // Scan for options
            int i = 0;
            // The loop leaves i at the first non-switch argument, so afterwards i equals the
            // number of switches read; e.g. "-s -m in" leaves i at 2.
            for (; i < args.Length; i++)
            {
                string arg = args[i];
                // Parse while the arguments are valid
                if (arg.Length < 2 || (arg[0] != '/' && arg[0] != '-'))
                    break;

                // Remove leading slash or two dashes
                arg = arg.Substring(arg.StartsWith("--") ? 2 : 1).ToLower();

                // Because of ToLower, "/ALL", "-a" and "--all" all set the same flag.
                switch (arg)
                {
                    case "a":
                    case "all":
                        allFilesInCurrentFolder = true;
                        break;
                    case "m":
                    case "memory":
                        cmdArgs.MemoryParser = true;
                        break;
                    case "s":
                    case "silent":
                        cmdArgs.Silent = true;
                        break;
                    case "w":
                    case "wifi":
                        cmdArgs.WifiAsFilemarks = true;
                        break;

                    // Any unrecognised switch stops the run: the offending argument is echoed and
                    // the usage text ends the process with code 0.
                    default:
                        Console.Error.WriteLine("Unknown option: {0}", args[i]);
                        PrintUsage();
                        return;
                }
            }

            DirectoryInfo inputFolder = null;
            DirectoryInfo outputFolder = null;
            string inputPath = null;
            string outputPath = null;

            // Scan for paths
			// Paths with blanks must use quotes

			// First get the index positions of all the path arguments (in any)
			// Code snippet from: http://stackoverflow.com/questions/571230/regex-to-parse-command-line-arguments
			string argsString = Environment.CommandLine;
			// Each repetition takes either a double-quoted token (group 1, quotes stripped) or a
			// run of characters with no blanks or quotes (group 2), plus trailing blanks, walking
			// the whole line from its start.
			string regexPattern = "^(?:\"([^\"]*)\"\\s*|([^\"\\s]+)\\s*)+";
			Match match = Regex.Match(argsString, regexPattern);
			// Captures of both groups are merged and sorted by position, so quoted and unquoted
			// tokens come back in command-line order.
			var paths = match.Groups[1].Captures.Cast<Capture>()
								.Concat(match.Groups[2].Captures.Cast<Capture>())
								.OrderBy(x => x.Index).ToArray();

			// Now paths will be in the order instead of group as they occur inside the string

			// The command line also holds the program path itself
			int argsLeft = paths.Length - i - 1;
			// The paths are the tokens left after the program path and the i switches; e.g.
			// prog.exe -s "C:\In Dir" out gives 4 tokens with i = 1, so argsLeft = 2.
			switch (argsLeft)
			{
				// With no path, only /a is valid, and it uses the current directory for both input
				// and output.
				case 0:
					if (allFilesInCurrentFolder)
					{
						// The trailing separator lets outputFolder.FullName be prefixed directly
						// to a file name below.
						inputFolder = new DirectoryInfo(Environment.CurrentDirectory + Path.DirectorySeparatorChar);
						outputFolder = new DirectoryInfo(Environment.CurrentDirectory + Path.DirectorySeparatorChar);
					}
					else
					{
						PrintUsage();
					}
					break;
				// One path serves as both input and output folder; if it is a file instead,
				// outputPath stays null and the decoder gets no output file.
				case 1:
					inputPath = paths[paths.Length - 1].ToString();
					inputFolder = new DirectoryInfo(inputPath + Path.DirectorySeparatorChar);
					outputFolder = new DirectoryInfo(inputPath + Path.DirectorySeparatorChar);
					break;
				// With two paths, the first is the input and the second the output, read from the
				// end since switches come first.
				case 2:
					inputPath = paths[paths.Length - 2].ToString();
					outputPath = paths[paths.Length - 1].ToString();
					inputFolder = new DirectoryInfo(inputPath + Path.DirectorySeparatorChar);
					outputFolder = new DirectoryInfo(outputPath + Path.DirectorySeparatorChar);
					break;
				// More than two paths prints the usage text, which ends the process.
				default:
					PrintUsage();
					break;
            }

            List<FileInfo> fileList = new List<FileInfo>();

            // A path that names a file is not an existing directory, so it falls to the
            // single-file branch.
            if (inputFolder != null && inputFolder.Exists)
            {
                try
                {
                    // Only *.tpz files directly in the folder are taken; an empty folder gives an
                    // empty list and the run ends with success.
                    fileList = inputFolder.GetFiles("*.tpz").ToList();
                }
                catch (Exception)
                {
                    Console.Error.WriteLine("Failed to get files from folder: {0}", inputFolder.FullName);
                    // Exit terminates the process, so the code after this catch runs only when
                    // listing succeeded.
                    Exit(-3);
                }

                if (!outputFolder.Exists)
                {
                    try
                    {
                        outputFolder.Create();
                    }
                    catch (Exception)
                    {
                        Console.Error.WriteLine("Failed to create folder: {0}", outputFolder.FullName);
                        Exit(-4);
                    }
                }
            }
            else // assume inputPath was a file
            {
                // Any input that is not an existing folder is treated as one file; if it is
                // missing, the loop below reports it with code -2.
                fileList.Add(new FileInfo(inputPath));
            }

            foreach (var file in fileList)
            {
                cmdArgs.InputFile = file;

                if (!cmdArgs.InputFile.Exists)
                {
                    Console.Error.WriteLine("Input file not found: {0}", cmdArgs.InputFile.FullName);
                    Exit(-2);
                }

                // In folder mode each output name is the input name with its extension swapped;
                // e.g. Trace.tpz with output folder D:\Out\ becomes D:\Out\Trace.log, relying on
                // the separator appended to the folder path.
                if(inputFolder != null && inputFolder.Exists)
                    outputPath = outputFolder.FullName + cmdArgs.InputFile.Name.Replace(cmdArgs.InputFile.Extension, ".log");

                // In single-file mode this is the optional second path, used as given.
                if (outputPath != null)
                    cmdArgs.OutputFile = new FileInfo(outputPath);

                CmdDecoder decoder;

                try
                {
                    decoder = new CmdDecoder(cmdArgs);
                }
                catch (Exception)
                {
                    PrintUsage();
                    return;
                }

                // Decode returns 0 on success or -3, -4 or -1000 on failure, and the first nonzero
                // code stops the remaining files.
                int result = decoder.Decode();

                if (result != 0)
                {
                    Console.Error.WriteLine("Error decoding file: {0}", cmdArgs.InputFile.FullName);
                    Exit(result);
                }
            }

			// "Success" is printed unless /s was given.
			Exit(0, cmdArgs.Silent);
        }

        /// <summary>
        /// Usage goes to standard error, and the closing Exit(0, true) ends the process with code 0
        /// and prints no status line, so callers never get control back.
        /// </summary>
        private static void PrintUsage()
        {
            Console.Error.WriteLine("Usage:");
            Console.Error.WriteLine("");
            Console.Error.WriteLine("       Single:   {0} [Options] <TPZ input file> [<LOG output file>]",
                Path.GetFileName(Assembly.GetEntryAssembly().Location));
            Console.Error.WriteLine("       Multiple: {0} [Options] [<Input folder path>] [<Output folder path>]",
                Path.GetFileName(Assembly.GetEntryAssembly().Location));
			Console.Error.WriteLine("");
			Console.Error.WriteLine("Options:");
			Console.Error.WriteLine("");
			Console.Error.WriteLine("       /a[ll]      Convert all TPZ files in current folder (i.e. no paths needed)");
			Console.Error.WriteLine("       /s[ilent]   Do not show progress information in console");
			Console.Error.WriteLine("       /m[emory]   Parse file in memory (requires big amount of RAM)");
            Console.Error.WriteLine("       /w[ifi]     Add Wifi reports as Filemarks");
            Console.Error.WriteLine("");
            Console.Error.WriteLine("Examples:");
            Console.Error.WriteLine("");
            Console.Error.WriteLine("       Single:   {0} Logfile.tpz", Path.GetFileName(Assembly.GetEntryAssembly().Location));
            Console.Error.WriteLine("                 {0} Logfile.tpz Logfile.log", Path.GetFileName(Assembly.GetEntryAssembly().Location));
            Console.Error.WriteLine("                 {0} InputFolder\\Logfile.tpz OutputFolder\\Logfile.log", Path.GetFileName(Assembly.GetEntryAssembly().Location));
            Console.Error.WriteLine("");
            Console.Error.WriteLine("       Multiple: {0} -a", Path.GetFileName(Assembly.GetEntryAssembly().Location));
            Console.Error.WriteLine("                 {0} InputAndOutputFolder", Path.GetFileName(Assembly.GetEntryAssembly().Location));
            Console.Error.WriteLine("                 {0} InputFolder OutputFolder", Path.GetFileName(Assembly.GetEntryAssembly().Location));
            Console.Error.WriteLine("                 {0} \"C:\\Input Folder\" \"C:\\Output Folder\"", Path.GetFileName(Assembly.GetEntryAssembly().Location));
            Console.Error.WriteLine("");

            Exit(0, true);
        }

        /// <summary>
        /// Negative codes print "Error N" to standard output whatever silent says; other codes
        /// print "Success" unless silent, and then the process ends with that code.
        /// </summary>
        private static void Exit(int exitCode, bool silent = false)
        {
			if (exitCode < 0)
				Console.WriteLine("Error {0}", exitCode);
			else if (!silent)
				Console.WriteLine("Success");
            Environment.Exit(exitCode);
        }
    }
}
