/*
 * Decodes one message type whose body, after the fields read by its base class, is a single
 * basic-radio-parameters element. IdentifyMessage and CreateMessage both yield an instance of this
 * class. The first goes through DecodedMessage.InternalCreateMessage with this type, and the
 * second calls the protected constructor directly. DecodeMessage then runs the base decoding and
 * reads the element from the same cursor, storing it in parameters.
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
    /// GSM MS Multislot Class
    /// </summary>
    [MessageAttribute(MessageIdentity.DtIeGsmMsMultislotClass)]
    [ParentMessageAttribute(133, typeof(DatangBasicRadioParametersIndicationFromUe))]
    [Serializable]
    [DisplayName("GSM MS Multislot Class")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class DatangGsmMsMultislotClass : DatangBasicRadioParametersIndicationFromUe
    {
        /// <summary>
        /// Backs parameters; it stays null until DecodeMessage has decoded the element.
        /// </summary>
        private IeBasicRadioParameters _DatangGsmMsMultislotClass_parameters;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangGsmMsMultislotClass));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangGsmMsMultislotClass(identity, data);
        }

        protected DatangGsmMsMultislotClass(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public IeBasicRadioParameters parameters
        {
            get { return _DatangGsmMsMultislotClass_parameters; }
            internal set { _DatangGsmMsMultislotClass_parameters = value; }
        }

        /// <summary>
        /// The base fields are decoded first because the element is read from the same cursor, so
        /// it starts where those fields end.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeBasicRadioParameters _parameters = new IeBasicRadioParameters();
            // The inherited ParameterLength is passed as the length argument for the element
            // decode.
            _parameters.Decode(frame, cursor, context, this.ParameterLength);
            // The element is assigned only after its Decode returns, so if that call throws,
            // parameters keeps its earlier value.
            this.parameters = _parameters;
        }
    }
}
