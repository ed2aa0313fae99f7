/*
 * Models the RRC BCCH-BCH message as a child of EpsLayer3Message in the layer-3 message hierarchy.
 * IdentifyMessage first asks the framework to resolve a more specific message type under this one,
 * and creates an instance of this type only when that lookup returns null. CreateMessage builds
 * instances through the protected constructor. Decoding reads no fields of its own and defers to
 * Layer3Message, and Protocol always reports RRC.
 */
using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3;

    ///<summary>
    ///Epss the rrc BCCH BCH message.
    ///</summary>
    [MessagePath(
        "Layer 3 Messages;EPS;RRC;BCCH-BCH")]
    [ParentMessage(
        (Int32)L3ParentTypeID.EPS_LAYER3,
        typeof(EpsLayer3Message))]
    [MessageAttribute(
        MessageIdentity.EPS_RRC_EPS_RRC_BCCH_BCH_MESSAGE)]
    [Serializable()]
    public class EpsRrcBcchBchMessage
        : Layer3Message
    {
        /// <summary>
        /// Parent test protocol.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.RRC;
            }
        }

        /// <summary>
        /// Hides the base static identifier with new rather than overriding it. A null cursor
        /// throws before any lookup is attempted.
        /// </summary>
        protected new
        static Message IdentifyMessage(
                HierarchyManager manager,
                Cursor cursor,
                Frame frame,
                MessageIdentificationContext context)
        {
            // This is null when frame is not a DataFrame; the lookup below receives frame
            // unchanged, while the fallback receives data.
            DataFrame data = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException(
                    "cursor");
            }

            // Searches for a registered type under EpsRrcBcchBchMessage; a null result means no
            // more specific type was returned.
            Message messageObject
                = DecodedMessage.InternalIdentifyMessage(
                        manager,
                        frame,
                        cursor,
                        typeof(EpsRrcBcchBchMessage),
                        context,
                        0);
            // Falling back to this type means an unmatched frame still produces a message instead
            // of null.
            if (messageObject == null)
            {
                messageObject =
                    DecodedMessage.InternalCreateMessage(
                            manager,
                            data,
                            typeof(EpsRrcBcchBchMessage));
            }
            return
                messageObject;
        }

        protected new
        static Message CreateMessage(
            MessageIdentity identity,
            Frame frame)
        {
            return new EpsRrcBcchBchMessage(
                    identity,
                    frame);
        }

        /// <summary>
        /// Default decode method.
        /// </summary>
        /// <param name="frame">Input data frame.</param>
        /// <param name="cursor">Frame position cursor.</param>
        /// <param name="context">Decoder context.</param>
        protected override
        void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            // The class declares no fields, so the base class does all of the decoding.
            base.DecodeMessage(
                frame,
                cursor,
                context);
        }

        ///<summary>
        ///Initializes a new instance of the <see cref="EpsRrcBcchBchMessage"/> class.
        ///</summary>
        protected
        EpsRrcBcchBchMessage(
            MessageIdentity identity,
            Frame frame)
            : base(
                identity,
                frame)
        {
            return;
        }
    }
}
