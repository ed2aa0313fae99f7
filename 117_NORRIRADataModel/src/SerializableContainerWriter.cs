/*
 * Writes containers to a stream as length-prefixed JSON records in the format
 * SerializableContainerReader expects. Each container is first serialized into memory so its byte
 * count is known, then the 4-byte Int32 length and the payload are written. The lock keeps one
 * record's prefix and payload adjacent when several threads write. Disposing the writer disposes
 * the stream.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;

using NORRIRA.Core;

namespace NORRIRA.DataModel
{
    public class SerializableContainerWriter<TContainer> : IDisposableImpl where TContainer : SerializableContainer
    {
        private readonly Stream outputStream;
        private readonly DataContractJsonSerializer serializer;
        private readonly object syncRoot;

        public SerializableContainerWriter(Stream outputStream, params Type[] knownTypes)
        {
            syncRoot = new object();

            this.outputStream = outputStream;
            serializer = new DataContractJsonSerializer(typeof (TContainer), knownTypes.AsEnumerable());
        }

        public void Write(TContainer container)
        {
            lock (syncRoot)
            {
                using (var memoryStream = new MemoryStream())
                {
                    serializer.WriteObject(memoryStream, container);

                    // GetBuffer returns the internal array, which can be longer than the data, so
                    // only the first Length bytes are written.
                    var buffer = memoryStream.GetBuffer();
                    var clampedLength = (int) memoryStream.Length;

                    // Uses the machine byte order, the same BitConverter convention the reader
                    // uses to decode the prefix.
                    var lengthBuffer = BitConverter.GetBytes(clampedLength);
                    outputStream.Write(lengthBuffer, 0, lengthBuffer.Length);
                    outputStream.Write(buffer, 0, clampedLength);
                }
            }
        }

        public Task WriteAsync(TContainer container)
        {
            // Queues Write on a task. Records still reach the stream whole, but their order across
            // concurrent calls is not fixed.
            return Task.Factory.StartNew(()=> Write(container));
        }

        protected override void OnDispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }
            outputStream.Dispose();
        }
    }
}
