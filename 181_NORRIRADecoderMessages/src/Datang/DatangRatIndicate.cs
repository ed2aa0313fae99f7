/*
 * Decodes a message type whose body, after the base-class fields, is one basic-radio-parameters
 * element. IdentifyMessage passes this concrete type to DecodedMessage.InternalCreateMessage, and
 * CreateMessage calls the protected constructor. DecodeMessage reads the element after the base
 * fields and exposes it through parameters.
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
    /// RAT Indicate
    /// </summary>
    [MessageAttribute(MessageIdentity.DtIeRatIndicate)]
    [ParentMessageAttribute(139, typeof(DatangBasicRadioParametersIndicationFromUe))]
    [Serializable]
    [DisplayName("RAT Indicate")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class DatangRatIndicate : DatangBasicRadioParametersIndicationFromUe
    {
        /// <summary>
        /// Stays null until DecodeMessage has decoded and stored the element.
        /// </summary>
        private IeBasicRadioParameters _DatangRatIndicate_parameters;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangRatIndicate));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangRatIndicate(identity, data);
        }

        protected DatangRatIndicate(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public IeBasicRadioParameters parameters
        {
            get { return _DatangRatIndicate_parameters; }
            internal set { _DatangRatIndicate_parameters = value; }
        }

        /// <summary>
        /// The base decode runs first so that the element is read from the cursor position after
        /// the base fields.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeBasicRadioParameters _parameters = new IeBasicRadioParameters();
            // The length argument is the inherited ParameterLength, and the element is assigned
            // only after this call returns.
            _parameters.Decode(frame, cursor, context, this.ParameterLength);
            this.parameters = _parameters;
        }
    }
}
