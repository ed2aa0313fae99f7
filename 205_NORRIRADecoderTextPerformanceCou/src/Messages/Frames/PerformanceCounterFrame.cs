using System;
using System.Collections.Generic;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.PerformanceCounter.Frames
{
    /// <summary>
    /// Holds the samples of one reading of the performance counters: counter name, value and whether it is the idle counter.
    /// </summary>
    [Serializable]
    public class PerformanceCounterFrame : ObjectFrame<ICollection<Tuple<string, double, bool>>>
    {
        /// <summary>
        /// Version 1.0: the sample count, then per sample its name, value and idle flag.
        /// </summary>
        static readonly Version Version1_0 = new Version(1, 0);

        /// <summary>
        /// Initializes a new, empty <see cref="PerformanceCounterFrame"/>, to be read from a serialized frame.
        /// </summary>
        public PerformanceCounterFrame()
        {
        }

        /// <summary>
        /// Initializes a new <see cref="PerformanceCounterFrame"/> that holds the samples.
        /// </summary>
        /// <param name="samples">The samples read.</param>
        public PerformanceCounterFrame(ICollection<Tuple<string, double, bool>> samples)
            : base(MessageIdentity.PerformanceCounterMessage, samples, Version1_0)
        {
        }

        /// <summary>
        /// Gets the number of bytes that <see cref="Serialize"/> writes.
        /// </summary>
        protected override int SerializeSize
        {
            get { return ObjectFrameSerializationHelper.SerializeSize(Object, sample => sample.Item1.SerializeSize() + sizeof(double) + sizeof(bool)); }
        }

        /// <summary>
        /// Writes the samples to the stream.
        /// </summary>
        /// <param name="output">The stream.</param>
        protected override void Serialize(Stream output)
        {
            BinaryWriter writer = new BinaryWriter(output);
            ObjectFrameSerializationHelper.Serialize(writer, Object, (w, sample) =>
            {
                w.Serialize(sample.Item1);
                w.Write(sample.Item2);
                w.Write(sample.Item3);
            });
            writer.Flush();
        }

        /// <summary>
        /// Reads the samples from the stream.
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="serializedVersion">The serialized version.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            if (serializedVersion != Version1_0)
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, "Serialized version not supported.");

            BinaryReader reader = new BinaryReader(input);
            Object = ObjectFrameSerializationHelper.DeserializeList(reader, r => Tuple.Create(r.DeserializeString(), r.ReadDouble(), r.ReadBoolean()));
        }
    }
}
