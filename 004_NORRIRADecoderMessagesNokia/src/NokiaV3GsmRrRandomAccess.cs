/*
 * Handles a Nokia V3 GSM RR random access record and passes its payload on to Layer 3
 * identification. IdentifyMessage marks the message uplink, skips 16 bits and records the payload
 * start. It wraps a new instance from CreateMessage in a Layer3IdentificationContext and lets
 * Layer3Message.IdentifyMessage resolve the payload as an RrRandomAccessMessage. DecodeMessage
 * reads only the starting time and stores the frame number derived from it in Context.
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
    [Message(MessageIdentity.NokiaV3GsmRrRandomAccess)]
    #region Suppress--> Fortify Issue - 'Value Shadowing: Overriding method without calling overridden method'
    [ParentMessage(new byte[] { (byte)DiagClassID.GsmInformation, 11, (byte)RrMessageID.RandomAccess }, typeof(NokiaV3Message))]
    #endregion
    public class NokiaV3GsmRrRandomAccess : NokiaV3Message
    {
        private IeStartingTime startingTime;

        public IeStartingTime StartingTime
        {
            get { return startingTime; }
            private set { startingTime = value; }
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
            // Skips 16 bits, two bytes, where the extended packet channel request record skips 24;
            // from bit 0, PayloadStart becomes 16.
            cursor.BitPosition += 16;

            originalContext.PayloadStart = cursor.BitPosition;

            Layer3IdentificationContext identificationContext = new Layer3IdentificationContext(
                originalContext,
                NokiaV3GsmRrRandomAccess.CreateMessage(
                    MessageIdentity.NokiaV3GsmRrRandomAccess,
                    frame
                    )
                );

            // Identification goes through the relayed hierarchy manager of the Layer 3 context
            // built above.
            return Layer3Message.IdentifyMessage(
                identificationContext.RelayedHierarchyManager,
                cursor,
                asDataFrame,
                identificationContext,
                typeof(NORRIRA.Decoder.Messages.L3.RrRandomAccessMessage)
                );
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3GsmRrRandomAccess(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeStartingTime timeField = new IeStartingTime();
            timeField.Decode(frame, cursor, context);
            StartingTime = timeField;

            // Uses the StartingTime just assigned, so it must follow that assignment. Nothing is
            // read after the starting time in this record.
            Context.SetInformationElementUInt32(DecoderContextInformationUInt32.SccpcFrameNumber, CalculateFrameNumberFromStartingTime(StartingTime));
        }

        protected NokiaV3GsmRrRandomAccess(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
