/*
 * Reads length-prefixed JSON containers from a stream, one per call. Each record is a 4-byte Int32
 * length followed by that many bytes of DataContractJsonSerializer output, matching what
 * SerializableContainerWriter produces. The lock keeps concurrent or asynchronous reads from
 * interleaving inside one record. Disposing the reader also disposes the stream it was given.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;

using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.DataModel
{
    public class SerializableContainerReader<TContainer> : IDisposableImpl where TContainer : SerializableContainer
    {
        /// <summary>
        /// Caps the reusable read buffer, so a large record is copied in pieces rather than
        /// allocated at once.
        /// </summary>
        private const int ReadChunkSize = 81920;

        private readonly Stream inputStream;
        private readonly DataContractJsonSerializer serializer;
        private readonly object syncRoot;

        public SerializableContainerReader(Stream inputStream, params Type[] knownTypes)
        {
            syncRoot = new object();

            this.inputStream = inputStream;
            serializer = new DataContractJsonSerializer(typeof (TContainer), knownTypes.AsEnumerable());
        }

        public TContainer Read()
        {
            lock (syncRoot)
            {
                var result = default(TContainer);

                byte[] bufferForDataLength = new byte[sizeof(int)];
                // BitConverter uses the machine's byte order, so the prefix matches only when the
                // writing machine had the same order.
                var readBytesCountLengthOnly = inputStream.Read(bufferForDataLength, 0, sizeof(int));
                if (readBytesCountLengthOnly == 0)
                {
                    // A stream already at its end yields default(TContainer), which is null for
                    // these reference types, so callers loop until null.
                    return result;
                }

                var dataLength = BitConverter.ToInt32(bufferForDataLength, 0);
                // A zero length is also treated as "no container" and returns null without
                // consuming more bytes.
                if (dataLength == 0)
                {
                    return result;
                }

                if (dataLength < 0)
                {
                    throw new InvalidDataException("The container length read from the stream is negative.");
                }

                // Example: a length of 200000 allocates 81920 bytes and fills the memory stream in
                // reads of at most that size until all 200000 bytes are in.
                var bufferForData = new byte[Math.Min(dataLength, ReadChunkSize)];
                using (var memoryStream = new MemoryStream())
                {
                    while (dataLength > 0)
                    {
                        // Asking for at most the remaining length keeps the read from consuming
                        // bytes of the next record.
                        var readBytesCount = inputStream.Read(bufferForData, 0, Math.Min(dataLength, bufferForData.Length));
                        if (readBytesCount == 0)
                        {
                            throw new EndOfStreamException("The stream ended before the container was read completely.");
                        }
                        memoryStream.Write(bufferForData, 0, readBytesCount);
                        dataLength -= readBytesCount;
                    }

                    // Rewinds so the serializer reads the record from its first byte.
                    memoryStream.Position = 0;

                    try
                    {
                        result = (TContainer) serializer.ReadObject(memoryStream);
                    }
                    catch (Exception exception)
                    {
                        Tracer.Write(TraceCategory.AbstractModel, TraceEventType.Error, "An error occurred while deserializing the container: {0}", exception.ToString());
                        // Logs the raw record as hyphen-separated hex before rethrowing, so the
                        // failing payload can be inspected.
                        Tracer.Write(TraceCategory.AbstractModel, TraceEventType.Verbose, "Memory stream content: {0}", BitConverter.ToString(memoryStream.GetBuffer(), 0, (int) memoryStream.Length));
                        throw;
                    }
                }

                return result;
            }
        }

        public Task<TContainer> ReadAsync()
        {
            // Runs the blocking Read on a task. The lock still orders it against other calls.
            return Task.Factory.StartNew(Read);
        }

        protected override void OnDispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }
            inputStream.Dispose();
        }
    }
}
