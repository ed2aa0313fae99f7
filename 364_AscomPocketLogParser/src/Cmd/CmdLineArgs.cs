/*
 * Plain holder for the input and output files and the switch flags that Program fills in and
 * CmdDecoder reads.
 */
using System.IO;

namespace Ascom.Pocket.Log.Parser.Cmd
{
	class CmdLineArgs
	{
		public FileInfo InputFile;
		public FileInfo OutputFile;
        public bool MemoryParser;
        public bool Silent;
        public bool WifiAsFilemarks;

		public CmdLineArgs()
		{
		}
	}
}
