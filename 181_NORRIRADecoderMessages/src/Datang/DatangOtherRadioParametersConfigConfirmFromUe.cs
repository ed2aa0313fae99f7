/*
 * Decodes a confirm message whose body, after the base fields, is a result byte, a length byte and
 * a hex-string element sized by that length. IdentifyMessage and CreateMessage both produce an
 * instance of this class, through DecodedMessage.InternalCreateMessage and the protected
 * constructor respectively. DecodeMessage fills Result, Length and ParameterTypes in that order
 * from one shared cursor, so ParameterTypes depends on Length having been read first.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
    #region using

    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    #endregion

    /// <summary>
    /// Other Radio Parameters Config Confirm
    /// </summary>
    [MessageAttribute(MessageIdentity.DtOtherRadioParametersConfigConfirmFromUe)]
    [ParentMessageAttribute(12201, typeof(DatangReport))]
    [Serializable]
    [DisplayName("Other Radio Parameters Config Confirm")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class DatangOtherRadioParametersConfigConfirmFromUe : DatangReport
    {
        /// <summary>
        /// Raw result byte, stored as read with no range check or mapping.
        /// </summary>
        private byte _DatangOtherRadioParametersConfigConfirmFromUe_Result;
        /// <summary>
        /// Read from the frame and reused as the length for the ParameterTypes decode, so that
        /// length is always between 0 and 255.
        /// </summary>
        private byte _DatangOtherRadioParametersConfigConfirmFromUe_Length;
        /// <summary>
        /// Stays null until DecodeMessage has decoded the hex string.
        /// </summary>
        private IeHexString_8bit _DatangOtherRadioParametersConfigConfirmFromUe_ParameterTypes;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangOtherRadioParametersConfigConfirmFromUe));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangOtherRadioParametersConfigConfirmFromUe(identity, data);
        }

        protected DatangOtherRadioParametersConfigConfirmFromUe(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public byte Result
        {
            get { return _DatangOtherRadioParametersConfigConfirmFromUe_Result; }
            internal set { _DatangOtherRadioParametersConfigConfirmFromUe_Result = value; }
        }

        public byte Length
        {
            get { return _DatangOtherRadioParametersConfigConfirmFromUe_Length; }
            internal set { _DatangOtherRadioParametersConfigConfirmFromUe_Length = value; }
        }

        public IeHexString_8bit ParameterTypes
        {
            get { return _DatangOtherRadioParametersConfigConfirmFromUe_ParameterTypes; }
            internal set { _DatangOtherRadioParametersConfigConfirmFromUe_ParameterTypes = value; }
        }

        /// <summary>
        /// The base fields are decoded first, and all three fields below are read from the same
        /// cursor that follows them.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Result and Length are each read by DataBitConverter.ToByteBigEndian from frame.Data
            // at the cursor, in this order.
            this.Result = DataBitConverter.ToByteBigEndian(frame.Data, cursor
              );
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor
              );
            IeHexString_8bit _ParameterTypes = new IeHexString_8bit();
            // Length is widened to int for Decode. For example, a Length byte of 6 decodes
            // ParameterTypes with length 6, and a Length of 0 passes 0.
            _ParameterTypes.Decode(frame, cursor, context, (int)this.Length);
            this.ParameterTypes = _ParameterTypes;
        }
    }
}
