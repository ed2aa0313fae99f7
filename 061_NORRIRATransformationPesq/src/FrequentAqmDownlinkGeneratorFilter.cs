namespace NORRIRA.Transformation.Pesq
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.DataReduction.Filter;
    using NORRIRA.Decoder.Messages.Pesq;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Filter that generates frequent AQM downlink messages 
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class is used as type parameter to TransformationProvider")]
    internal class FrequentAqmDownlinkGeneratorFilter : TransformationMessageFilter
    {
        /// <summary>
        /// The offset, in seconds, that is used for the trackpoint corresponding to the first frequent AQM value
        /// </summary>
        private const double FirstFrequentAqmValueTimeOffset = -2.75;

        /// <summary>
        /// Initializes a new instance of the <see cref="FrequentAqmDownlinkGeneratorFilter"/> class.
        /// </summary>
        /// <param name="messageIdentificationManager">
        /// The message identification manager that is used to create generated identities.
        /// </param>
        public FrequentAqmDownlinkGeneratorFilter(IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager, ProducerIdentity.PesqMessageGenerator)
        {
        }

        /// <summary>
        /// Transforms the specified identifiable.
        /// </summary>
        /// <param name="obj">The object to transform.</param>
        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            // Send original message
            this.SendOriginal(obj);

            // Is message a PESQ ready message?
            PesqReady pesqReady;
            // Every message was already sent on above, so generated frames always follow their
            // source. The identity check runs first, so the cast and decode happen only for PesqQ
            // messages. If decoding fails, only the original goes out.
            if (obj.IsMessage(MessageIdentity.PesqQ) && (pesqReady = obj as PesqReady).TryDecodeMessage())
            {
                // Does it have frequent AQM?
                if (pesqReady.OptionalPesqExtension != null)
                {
                    // create two AQM downlink frames and add them to frames collection
                    this.AddGeneratedFrame(
                        CreateFrequentAqmDownlinkFrame(
                                pesqReady.UtcTime.AddSeconds(FirstFrequentAqmValueTimeOffset),
                                pesqReady.ProviderInstanceIdentity, 
                                pesqReady.ProducerIdentity,
                                pesqReady.sentence,
                                pesqReady.OptionalPesqExtension.freqAQM1));
                    // The second frame keeps the report's own time and carries freqAQM2. The first
                    // uses freqAQM1 and is placed 2.75 s earlier, e.g. a report at 12:00:10.00
                    // gives 12:00:07.25. It is added first, so the pair leaves in time order.
                    this.AddGeneratedFrame(
                        CreateFrequentAqmDownlinkFrame(
                                pesqReady.UtcTime,
                                pesqReady.ProviderInstanceIdentity, 
                                pesqReady.ProducerIdentity,
                                pesqReady.sentence,
                                pesqReady.OptionalPesqExtension.freqAQM2));

                    // send the frames to listeners and clear the frame collection
                    this.SendGeneratedMessagesAndClear();
                }
            }
        }
        
        /// <summary>
        /// Creates a message that represents a downlink AQM frame.
        /// </summary>
        /// <param name="utcTime">
        /// The trackpoint for the generated message.
        /// </param>
        /// <param name="providerInstanceIdentity">
        /// The provider instance identity for the generated message.
        /// </param>
        /// <param name="producerIdentity">
        /// The producer identity.
        /// </param>
        /// <param name="sentence">
        /// The sentence number for the generated downlink frame.
        /// </param>
        /// <param name="aqmScore">
        /// The AQM score for the generated downlink frame.
        /// </param>
        /// <returns>A new data frame.</returns>
        private static DataFrame CreateFrequentAqmDownlinkFrame(
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity, 
            ProducerIdentity producerIdentity,
            uint sentence,
            uint aqmScore)
        {
            // create a response frame
            NORRIRA.Core.Data frame = new NORRIRA.Core.Data();
            // Fixed 30-byte layout. Offsets 0-21 are constant, the score is at 22-25 lowest byte
            // first, the sentence is at 26-27, and offsets 28-29 are zero.
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x1C);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x60);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            frame.AddData(0x00);
            // The full 32-bit score is kept, e.g. 35000 (0x000088B8) is written B8 88 00 00.
            frame.AddData((byte)(aqmScore & 0xFF));
            frame.AddData((byte)((aqmScore >> 8) & 0xFF));
            frame.AddData((byte)((aqmScore >> 16) & 0xFF));
            frame.AddData((byte)((aqmScore >> 24) & 0xFF));
            // Only the low 16 bits of the sentence reach the frame, low byte first. For example,
            // 300 gives 2C 01, while 70000 keeps only 0x1170.
            frame.AddData((byte)(sentence & 0xFF));
            frame.AddData((byte)(sentence >> 8));
            frame.AddData(0x00);
            frame.AddData(0x00);

            // The frame takes the report's provider instance, so both generated frames carry the
            // same provider instance as their source.
            return new DataFrame(producerIdentity, frame, utcTime, 0) { ProviderInstanceIdentity = providerInstanceIdentity };
        }
    }
}
