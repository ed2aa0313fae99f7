/*
 * Reads and writes length-prefixed records made of an integer cause code and an optional byte
 * payload. Each record has an 8-byte header: a 32-bit length that counts the 4-byte cause plus the
 * payload, then the cause itself, then the payload bytes. Write produces one record, and Read
 * consumes one record per call, returning null at end of stream.
 */
using System;
using System.Text;
using System.IO;

namespace NORRIRA.Route
{
    class ActionLoggerData
    {
        private int cause;
        private object data;

        internal int Cause
        {
            get
            {
                return this.cause;
            }
        }

        internal object Data
        {
            get
            {
                return this.data;
            }
        }

        internal static ActionLoggerData Read(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");

            byte[] arr = new byte[8];
            // The loop body always returns on its first pass, so the loop only decides between one
            // record and null when no header bytes remain.
            while (stream.Read(arr, 0, 8) != 0)
            {
                // The stored length includes the 4-byte cause, so 4 is subtracted. For example, a
                // 10-byte payload is written with length 14, which gives 10 here.
                int length = BitConverter.ToInt32(arr, 0) - 4;
                int cause = BitConverter.ToInt32(arr, 4);

                // A zero-length payload leaves Data null, which matches what Write produces for
                // null or non-byte-array data.
                if (length == 0)
                    arr = null;
                else
                {
                    arr = new byte[length];
                    stream.Read(arr, 0, length);
                }

                ActionLoggerData actionLoggerData = new ActionLoggerData() { cause = cause, data = arr };
                return actionLoggerData;
            }

            return null;
        }

        internal static void Write(Stream stream, int cause, object data)
        {
            // Data that is not a byte array is written as a header only, with length 4.
            byte[] written = data as byte[];
            int length = 4 + (written != null ? written.Length : 0);

            // Both sides use BitConverter, so the header byte order follows the platform's
            // endianness.
            byte[] lengthBytes = BitConverter.GetBytes(length);
            byte[] causeBytes = BitConverter.GetBytes(cause);

            stream.Write(lengthBytes, 0, lengthBytes.Length);
            stream.Write(causeBytes, 0, causeBytes.Length);

            if (written != null)
                stream.Write(written, 0, written.Length);
        }
    }
}
