using System.IO;

namespace Ascom.Pocket.Log.Parser.Tpz
{
    /// <summary>
    /// Store for files taken out of a logfile (screen captures, indoor maps).
    /// </summary>
    internal interface IStreamManager
    {
        /// <summary>
        /// Creates the entry and returns the stream to write it.
        /// </summary>
        Stream AddEntry(string name);
    }

    internal static class StreamCopy
    {
        public static void Copy(Stream input, Stream output)
        {
            byte[] buffer = new byte[4096];
            int read;
            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, read);
            }
            output.Flush();
        }
    }
}
