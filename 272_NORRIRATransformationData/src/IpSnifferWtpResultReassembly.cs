namespace NORRIRA.Transformation.Data
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.DataReduction.Filter;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Decoder;

    using IocTransformation = Ioc.IocTransformation;

    /// <summary>
    /// Reassembles the resultant message to its original message.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Instantiated by TransformationProvider")]
    internal class IpSnifferWtpResultReassembly : TransformationMessageFilter
    {
        /// <summary>
        /// Stores the results of all received segments in a message.
        /// </summary>
        private readonly WtpResultCollector wtpResultCollection;

        /// <summary>
        /// Initializes a new instance of the <see cref="IpSnifferWtpResultReassembly"/> class.
        /// </summary>
        /// <param name="messageIdentificationManager">
        /// The message identification manager from the Decoder. 
        /// This report the progress of the Decoder.
        /// </param>
        public IpSnifferWtpResultReassembly(IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager, IocTransformation.ResolveProducerIdentity<WtpResultReassembly>())
        {
            this.wtpResultCollection = new WtpResultCollector();
        }

        /// <summary>
        /// Takes the difference in WtpSegmentedPacket messages and 
        /// combines these messages to the original message.
        /// If success, the message is added with as a GeneratedData.
        /// </summary>
        /// <param name="obj">
        /// A received obj.
        /// </param>
        protected override void OnTransform(IIdentifiable obj)
        {
            // The original is always passed on first, whether or not it is a segment, so
            // collecting segments never holds back the input stream.
            base.OnTransform(obj);
            this.SendOriginal(obj);

            // Is it a message?
            if (obj.IsMessage(IdentityRepository.MessageIdentity.WtpSegmentedResult))
            {
                var msg = obj as WtpSegmentedResult;
                // Messages that fail to decode are passed on unchanged and never reach the
                // collector.
                if (null != msg && msg.TryDecodeMessage())
                {
                    // Add it to the message.
                    WtpResultCollectorState state = this.wtpResultCollection.AddToMessage(msg);

                    // Any state other than Success or MessageError leaves the collected segments
                    // untouched.
                    if (state == WtpResultCollectorState.Success)
                    {
                        // Is it complete?
                        if (HasCompleteMessage())
                        {
                            // Send it as a generated message.
                            base.AddGeneratedData(GeneratedMessageType.IpSnifferWtpMessage, this.wtpResultCollection.ResultMessage.ToArray());
                            // The collector is cleared after sending so the next segmented result
                            // starts from an empty message.
                            this.wtpResultCollection.Reset();
                        }
                    }
                    else if (state == WtpResultCollectorState.MessageError)
                    {
                        // A message error discards every segment collected so far, not just the
                        // failing one.
                        this.wtpResultCollection.Reset();
                    }
                }
            }

            // Send any generated messages.
            this.SendGeneratedMessagesAndClear();

            // Reads the collector when called, so it sees the segment that was just added.
            bool HasCompleteMessage()
            {
                // A result holding zero or one entry counts as incomplete.
                return this.wtpResultCollection.ResultMessage.Count > 1;
            }
        }
    }
}
