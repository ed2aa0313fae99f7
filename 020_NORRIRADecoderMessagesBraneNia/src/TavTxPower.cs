using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary> <br></br><b>TPId:</b> 38658(0x9702) </summary>
    [Serializable, MessageAttribute((MessageIdentity)0x9702), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Tx Power")]
    [ParentMessageAttribute(2, typeof(TagAndValueMessage))]
    public class TavTxPower : TagAndValueMessage
    {
        /// <summary>
        /// Left null unless the type and length check in DecodeMessage passes. There is no empty
        /// default here.
        /// </summary>
        private IeTagAndValueTxPower m_optionalTxPower;

        #region Protected Static Methods

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavTxPower));
        }

        #endregion

        #region Protected Static Methods

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TavTxPower(identity, data);
        }

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// 
        /// <param name="identity">
        /// Message Identity
        /// </param>
        ///
        /// <param name="data">
        /// Actual raw data for this message
        /// </param>
        ///
        protected TavTxPower(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Null when the message carries no accepted Tx power value, so callers must test for null
        /// before use.
        /// </summary>
        public IeTagAndValueTxPower OptionalTxPower
        {
            get { return m_optionalTxPower; }
            internal set { m_optionalTxPower = value; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Decode this message, bit by bit.
        /// </summary>
        /// 
        /// <param name="frame">
        /// This is the parent frame that contains this message in its data.
        /// </param>
        ///
        /// <param name="cursor">
        /// The cursor is the head for this message, it is an input variable that points to the first bit that the decoder should decode.
        /// </param>
        ///
        /// <param name="context">
        /// The decoder context is a reference to the decoder and its corresponding messages. If you need to find other messages that this message depends on, use the context.
        /// </param>
        ///
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //Decode attributes from parent first
            base.DecodeMessage(frame, cursor, context);
            // Only type 0 with a length of 2, 3 or 4 is decoded. Any other type, or a length of 0,
            // 1 or above 4, leaves OptionalTxPower null and reads nothing more here. The check
            // uses the inherited TestPointType and TestPointLength, so it must stay after the
            // parent decode.
            if (TestPointType == 0 && TestPointLength > 1 && TestPointLength <= 4)
            {
                IeTagAndValueTxPower optionalTxPower = new IeTagAndValueTxPower();
                // The accepted length is passed on unchanged, so the element only ever receives a
                // value from 2 to 4.
                optionalTxPower.Decode(frame, cursor, context, TestPointLength);
                // Assigned only after Decode returns, so an exception during element decoding
                // leaves the property null.
                OptionalTxPower = optionalTxPower;
            }
        }
        #endregion
    }
}
