using System;
using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.PerformanceCounter.Frames;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.PerformanceCounter
{
    /// <summary>
    /// The samples of one reading of the performance counters.
    /// </summary>
    [Serializable]
    [DisplayName("Performance Counter")]
    [Message(MessageIdentity.PerformanceCounterMessage)]
    [ParentMessage((int)MessageIdentity.PerformanceCounterMessage, typeof(PerformanceCounterBaseMessage))]
    public class PerformanceCounterMessage : PerformanceCounterBaseMessage
    {
        private ICollection<Tuple<string, double, bool>> samples;

        /// <summary>
        /// Initializes a new instance of the <see cref="PerformanceCounterMessage"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The frame.</param>
        protected PerformanceCounterMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Gets the samples: counter name, value and whether it is the idle counter.
        /// </summary>
        public IEnumerable<Tuple<string, double, bool>> Samples
        {
            get { this.TryDecodeMessage(); return this.samples; }
        }

        /// <summary>
        /// Gets the number of samples.
        /// </summary>
        public int SampleCount
        {
            get { this.TryDecodeMessage(); return this.samples == null ? 0 : this.samples.Count; }
        }

        /// <summary>
        /// Identifies the message.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PerformanceCounterMessage));
        }

        /// <summary>
        /// Creates the message over a <see cref="PerformanceCounterFrame"/>.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PerformanceCounterMessage(identity, ObjectFrame.CreateFrame<PerformanceCounterFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Reads the samples from the frame.
        /// </summary>
        protected override void DecodeMessage()
        {
            PerformanceCounterFrame frame = this.Frame as PerformanceCounterFrame;
            if (frame == null)
                throw new ArgumentException("The frame is not a performance counter frame.", "frame");

            this.samples = frame.Object;
            IsDecoded = true;
        }
    }
}
