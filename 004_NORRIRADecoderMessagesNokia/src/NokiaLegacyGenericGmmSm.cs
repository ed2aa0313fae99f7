using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// This class holds the Nokia Trace Data. It is Nokia proprietary version of Generic GMM and SM Message. 
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [ParentMessage(327682, typeof(NokiaLegacyGsmTraceMessage))]
    public class NokiaLegacyGenericGmmSm : NokiaLegacyGsmTraceMessage
    {
        /// <summary>
        /// Identifies the message from a data frame.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame trace = frame as DataFrame;

            if (cursor != null)
            {
                // Reading the packet type byte moves the cursor past it, so the payload start
                // recorded below comes after this byte.
                Byte packetType = DataBitConverter.ToByteBigEndian(trace.Data, cursor);
                // A packet type of 0 means Downlink; any other value, 1 through 255, is taken as
                // Uplink.
                originalContext.Direction = packetType == 0 ? MessageDirection.Downlink : MessageDirection.Uplink;

                originalContext.PayloadStart = cursor.BitPosition;
                Layer3IdentificationContext messageIdentificationContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));

                // Unlike the GAN trace, this trace always uses UmtsLayer3Message as the root type
                // for layer-3 identification.
                return Layer3Message.IdentifyMessage(messageIdentificationContext.RelayedHierarchyManager, cursor, trace, messageIdentificationContext, typeof(UmtsLayer3Message));
            }

            throw new ArgumentException("cursor");
        }

        /// <summary>
        /// Factory method.
        /// </summary>
        /// <param name="frame">The frame that contains the remainder of the information elements of the message.</param>
        /// <returns>A new instance of the class.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new NokiaLegacyGenericGmmSm(identity, frame);
        }
        /// <summary>
        /// Decodes the information elements from <paramref name="frame"/>.
        /// </summary>
        /// <param name="frame">The datagram containing the information elements.</param>
        /// <param name="cursor">The current position.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Identification records the payload start after the packet type byte. The skip below
            // keeps decoding aligned with that offset, and removing it would shift every later
            // field by 8 bits.
            base.DecodeMessage(frame, cursor, context);

            //Skipping 1 Byte for packet type
            cursor.BitPosition += 8;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected NokiaLegacyGenericGmmSm(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

    }
}
