/*
 * Decodes one input file by turning the parsed arguments into ParserOptions and passing them, with
 * itself as progress monitor, to ResultFileParser. Any exception is turned into a negative return
 * code instead of propagating. As IProgressMonitor it is given a maximum and then increments, and
 * it prints the whole-number percentage to standard output each time that number changes, unless
 * silent.
 */
using System;

namespace Ascom.Pocket.Log.Parser.Cmd
{
	class CmdDecoder : IProgressMonitor
    {
        private CmdLineArgs args;
        private bool silent;

        public CmdDecoder(CmdLineArgs args)
        {
            this.args = args;
            this.silent = args.Silent;
        }

        public int Decode()
        {
            try
            {
                ParserOptions options = new ParserOptions(args.InputFile.FullName);
                options.MemoryParser = args.MemoryParser;
                options.WifiAsFilemarks = args.WifiAsFilemarks;
                if (args.OutputFile != null)
                {
                    // The output file's folder, including any missing parent folders, is created
                    // before parsing starts.
                    args.OutputFile.Directory.Create();
                    options.OutputFile = args.OutputFile.FullName;
                }

                ResultFileParser parser = ResultFileParser.Create(options, this);
                parser.Parse();
            }
            catch (Exception ex)
            {
                // One level of wrapping is removed so the message tests below see the underlying
                // error.
                if (ex.InnerException != null)
                    ex = ex.InnerException;
                Console.Error.WriteLine(ex);

                if (ex.Message.Contains("Header checksum illegal"))
                    return -3;
                if (ex.Message == "Deflated stream ends early.")
                    return -4;

                // Other unknown error
                return -1000;
            }
            return 0;
        }

        #region IProgressMonitor implementation

        int maximum;
        int total;
        int lastPercent;

        int IProgressMonitor.Maximum { set { this.maximum = value; } }

        void IProgressMonitor.Increment(int increment)
        {
            if (silent)
                return;

            total += increment;
            // The percentage is computed in double against the last value given to Maximum, then
            // truncated; e.g. maximum 200 and total 3 give 1.5, printed as 1.
            int percentage = (int)(100.0 * total / maximum);
            if (percentage != lastPercent)
            {
                Console.WriteLine(percentage);
                lastPercent = percentage;
            }
        }

        #endregion
    }

}
