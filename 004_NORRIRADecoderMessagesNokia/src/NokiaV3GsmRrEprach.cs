/*
 * Handles a Nokia V3 GSM RR extended packet channel request record and passes its payload on to
 * Layer 3 identification. IdentifyMessage marks the message uplink and skips 24 bits. It then
 * records where the payload starts and wraps a fresh instance from CreateMessage in a
 * Layer3IdentificationContext. Layer3Message.IdentifyMessage then identifies the payload as an
 * EGprsPacketChannelRequest. DecodeMessage reads the starting time and a training sequence byte,
 * and stores a frame number derived from the starting time in Context.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [Message(MessageIdentity.NokiaV3GsmRrEprach)]
    #region Suppress--> Fortify Issue - 'Value Shadowing: Overriding method without calling overridden method'
    [ParentMessage(new byte[] { (byte)DiagClassID.GsmInformation, 11, (byte)RrMessageID.ExtendedPacketChannelRequest }, typeof(NokiaV3Message))]
    #endregion
    public class NokiaV3GsmRrEprach : NokiaV3Message
    {
        private IeStartingTime startingTime;

        public IeStartingTime StartingTime
        {
            get { return startingTime; }
            private set { startingTime = value; }
        }

        private byte trainingSequence;

        public byte TrainingSequence
        {
            get { return trainingSequence; }
            private set { trainingSequence = value; }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame asDataFrame = frame as DataFrame;

            if (cursor == null)
            {
                throw new ArgumentException("Argument may not be null", "cursor");
            }

            originalContext.Direction = MessageDirection.Uplink;
            // Skips 24 bits, three bytes; with the cursor at bit 0, PayloadStart becomes 24.
            cursor.BitPosition += 24;
            originalContext.PayloadStart = cursor.BitPosition;

            // The new instance travels with the original context. The Layer 3 context's
            // RelayedHierarchyManager is what the call below uses.
            Layer3IdentificationContext identificationContext = new Layer3IdentificationContext(
                originalContext,
                NokiaV3GsmRrEprach.CreateMessage(
                    MessageIdentity.NokiaV3GsmRrEprach,
                    frame
                    )
                );

            return Layer3Message.IdentifyMessage(
                identificationContext.RelayedHierarchyManager,
                cursor,
                asDataFrame,
                identificationContext,
                typeof(NORRIRA.Decoder.Messages.L3.EGprsPacketChannelRequest)
                );
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3GsmRrEprach(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeStartingTime timeField = new IeStartingTime();
            timeField.Decode(frame, cursor, context);
            StartingTime = timeField;
            // The frame number is computed from the starting time just decoded and stored in
            // Context under SccpcFrameNumber.
            Context.SetInformationElementUInt32(DecoderContextInformationUInt32.SccpcFrameNumber, CalculateFrameNumberFromStartingTime(StartingTime));

            // Read from where the cursor stands after the starting time, so this line must stay
            // after the IeStartingTime decode.
            TrainingSequence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        protected NokiaV3GsmRrEprach(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
