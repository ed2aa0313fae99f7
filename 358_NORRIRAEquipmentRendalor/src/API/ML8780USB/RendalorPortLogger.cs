/*
 * Appends diagnostic text and records of port traffic to one fixed log file, and offers a few byte
 * and string conversion helpers. Both writers take the same static lock, open the file for
 * appending, write, and close it again. Calls from several threads therefore produce whole lines
 * one after another, and each call leaves no file open.
 */
using System;
using System.Text;
using System.IO;

namespace NORRIRA.Equipment.Rendalor.API.ML8780USB
{
    #region Port Logger

    internal static class RendalorPortLogger
    {
        /// <summary>
        /// Every write goes to this single fixed path, and the first append creates the file.
        /// </summary>
        private const string m_portLogfileName = "c:\\RendalorPortLogger.log";
        private static DateTime m_thisTime;
        private static object m_theLock;


        public static void WriteToFile(string str)
        {
            lock (m_theLock)
            {
                StreamWriter aWriter = File.AppendText(m_portLogfileName);
                aWriter.WriteLine("{0}", str);
                aWriter.Close();
            }
        }

        public static void WriteToPortLogFile(byte[] byteArray, int count, bool toScanner)
        {
            lock (m_theLock)
            {
                // The timestamp is held in a shared static field, so it is set only inside the
                // lock.
                m_thisTime = DateTime.Now;
                StreamWriter aWriter = File.AppendText(m_portLogfileName);
                string direction;
                if (toScanner)
                {
                    direction = "Scanner";
                }
                else
                {
                    direction = "Laptop";
                }

                // When count exceeds the array length nothing is written, though the file is still
                // opened and closed. Hour, minute and second are not zero padded, so a time prints
                // as, for example, 9:5:3.7.
                if (count <= byteArray.Length)
                {
                    aWriter.WriteLine("{0}:{1}:{2}.{3} {4} {5} {6}",
                        m_thisTime.Hour, m_thisTime.Minute, m_thisTime.Second, m_thisTime.Millisecond,
                        direction,
                        count,
                        ByteArrayToHexString(byteArray, count));
                    aWriter.WriteLine("{0}", LegibleString(byteArray, 0, count));
                }
                aWriter.Close();
            }
        }

        /// <summary>
        /// Renders the first count bytes as two-digit uppercase hex, each followed by a space, with
        /// a newline after every twentieth byte; for {0x01, 0xAB} it gives "01 AB ".
        /// </summary>
        public static string ByteArrayToHexString(byte[] byteArray, int count)
        {
            StringBuilder Result = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                Result.Append(byteArray[i].ToString("X2", System.Globalization.CultureInfo.InvariantCulture));
                Result.Append(" ");

                if ((i + 1) % 20 == 0)
                {
                    Result.Append("\n");
                }
            }

            return Result.ToString();
        }

        public static byte[] String2ByteArray(string str)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetBytes( str );
        }

        /// <summary>
        /// Copies the first count bytes and decodes them as ASCII; a count larger than the array
        /// makes the copy throw.
        /// </summary>
        public static string ByteArray2String(byte[] byteArray, int count)
        {
            byte[] dataValue = new Byte[count];
            System.Buffer.BlockCopy(byteArray, 0, dataValue, 0, count);
            return Encoding.ASCII.GetString(dataValue);
        }

        // Build a 'legible' string for showing it to the user
        // Weird characters are skipped.
        private static string LegibleString(Byte[] buffer, int startIx, int length)
        {
            StringBuilder b = new StringBuilder();
            for (int i = 0; i < length; ++i)
            {
                // Only bytes 26 to 126 are kept, so {0x0D, 0x41, 0xFF} becomes "A".
                if (buffer[startIx + i] >= 127 || buffer[startIx + i] <= 25)
                    continue;
                b.Append((char)buffer[startIx + i]);
            }
            return b.ToString();
        }

        static RendalorPortLogger()
        {
            m_theLock = new object();
        }

    }

    #endregion

}
