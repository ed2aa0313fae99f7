using System;
using System.Text;
using System.IO;
using NORRIRA.Core;
using NORRIRA.Equipment.Caltavel.Utilities;

namespace NORRIRA.Equipment.Caltavel.Port
{
    /// <summary>
    /// This class tracks the byte array that is either going in or coming out the port
    /// </summary>
    static internal class CaltavelPortLogger
    {
        
        /// <summary>
        /// Holds the path to the log file for the ports on the scanner
        /// </summary>
        private const String PortLogfileName = @"c:\CaltavelPortLogger.log";
        
        /// <summary>
        /// Cached setting telling whether the port conversation is written to the log file
        /// </summary>
        static bool? usePortLog;

        /// <summary>
        /// Synchronizes the writes to the log file
        /// </summary>
        static object theLock = new object();
        static DateTime thisTime;

        /// <summary>
        /// Writes a line of text to the port log file
        /// </summary>
        /// <param name="str">The text to write</param>
        internal static void WriteToFile(String str)
        {
            if (CaltavelPortLogger.UsePortLog)
            {
                lock (theLock)
                {
                    StreamWriter logFileWriter = File.AppendText(PortLogfileName);
                    logFileWriter.WriteLine("{0}", str);
                    logFileWriter.Close();
                }
            }
            return;
        }
        /// <summary>
        /// Writes the bytes passing through the port to the port log file
        /// </summary>
        /// <param name="byteArray">The bytes to log</param>
        /// <param name="count">The number of bytes to log</param>
        /// <param name="computerToScanner">The direction of the data</param>
        internal static void WriteToPortLogFile(Byte[] byteArray, Int32 count, Boolean computerToScanner)
        {
            if (!UsePortLog)
                return;
            lock (theLock)
            {
                thisTime = DateTime.Now;

                StreamWriter logFileWriter = File.AppendText(PortLogfileName);
                string direction;
                if (computerToScanner)
                    direction = "‹";
                else
                    direction = "›";
                if (count <= byteArray.Length)
                {
                    logFileWriter.WriteLine("{0}:{1}:{2}.{3}  {4} {5} {6}",
                        thisTime.Hour, thisTime.Minute, thisTime.Second, thisTime.Millisecond,
                        direction, byteArray.Length, Utility.ByteArrayToHexString(byteArray, count));
                    logFileWriter.WriteLine("{0}", LegibleString(new Data(byteArray), 0, count));
                }
                logFileWriter.Close();
            }
        }

        /// <summary>
		/// Gets whether the port conversation is written to the log file
		/// </summary>
		static bool UsePortLog
		{
			get 
			{
                if (!usePortLog.HasValue)
                {
                    Settings.CaltavelSettings settings = new NORRIRA.Equipment.Caltavel.Settings.CaltavelSettings();
                    usePortLog = settings.UsePortLog;
                }
                   
				return usePortLog.Value;
			}
		}

        /// <summary>
        /// Convert the characters in the buffer to a C# String containing only legible characters. 
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="startIx"></param>
        /// <param name="length"></param>
        static string LegibleString(Data buffer, int startIx, int length)
        {
            StringBuilder str = new StringBuilder();
            for (int i = 0; i < length; i++)
            {
                if (buffer[startIx + i] > 25 && buffer[startIx + i] < 127)
                {
                    str.Append((char)buffer[startIx+i]);
                }
            }
            return str.ToString();
        }
    }
}
