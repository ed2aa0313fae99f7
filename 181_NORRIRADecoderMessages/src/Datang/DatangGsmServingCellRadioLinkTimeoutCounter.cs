/*
 * Decodes a message type whose body, after the base-class fields, is one basic-radio-parameters
 * element. IdentifyMessage hands this concrete type to DecodedMessage.InternalCreateMessage, and
 * CreateMessage calls the protected constructor. DecodeMessage must run before parameters holds
 * anything.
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
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    #endregion

    /// <summary>
    /// GSM Serving Cell Radio Link Timeout Counter
    /// </summary>
    [MessageAttribute(MessageIdentity.DtIeGsmServingCellRadioLinkTimeoutCounter)]
    [ParentMessageAttribute(137, typeof(DatangBasicRadioParametersIndicationFromUe))]
    [Serializable]
    [DisplayName("GSM Serving Cell Radio Link Timeout Counter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class DatangGsmServingCellRadioLinkTimeoutCounter : DatangBasicRadioParametersIndicationFromUe
    {
        /// <summary>
        /// Stays null until DecodeMessage succeeds in decoding the element.
        /// </summary>
        private IeBasicRadioParameters _DatangGsmServingCellRadioLinkTimeoutCounter_parameters;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangGsmServingCellRadioLinkTimeoutCounter));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangGsmServingCellRadioLinkTimeoutCounter(identity, data);
        }

        protected DatangGsmServingCellRadioLinkTimeoutCounter(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public IeBasicRadioParameters parameters
        {
            get { return _DatangGsmServingCellRadioLinkTimeoutCounter_parameters; }
            internal set { _DatangGsmServingCellRadioLinkTimeoutCounter_parameters = value; }
        }

        /// <summary>
        /// The base decode runs first, and the element is read from the same cursor, so it begins
        /// right after the base fields.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeBasicRadioParameters _parameters = new IeBasicRadioParameters();
            // The inherited ParameterLength is passed as the length for this decode. If Decode
            // throws, the assignment below never happens and parameters keeps its prior value.
            _parameters.Decode(frame, cursor, context, this.ParameterLength);
            this.parameters = _parameters;
        }
    }
}
