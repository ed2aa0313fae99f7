/*
 * Decodes a message type whose body, after the base-class fields, is one basic-radio-parameters
 * element. Instances are made by IdentifyMessage through DecodedMessage.InternalCreateMessage, or
 * by CreateMessage through the protected constructor. DecodeMessage fills parameters from the
 * cursor left by the base decode.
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
    /// UE Ids
    /// </summary>
    [MessageAttribute(MessageIdentity.DtIeUeIds)]
    [ParentMessageAttribute(84, typeof(DatangBasicRadioParametersIndicationFromUe))]
    [Serializable]
    [DisplayName("UE Ids")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class DatangUeIds : DatangBasicRadioParametersIndicationFromUe
    {
        /// <summary>
        /// Stays null until DecodeMessage stores the decoded element.
        /// </summary>
        private IeBasicRadioParameters _DatangUeIds_parameters;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangUeIds));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangUeIds(identity, data);
        }

        protected DatangUeIds(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public IeBasicRadioParameters parameters
        {
            get { return _DatangUeIds_parameters; }
            internal set { _DatangUeIds_parameters = value; }
        }

        /// <summary>
        /// The base fields are decoded before the element because both share the cursor.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeBasicRadioParameters _parameters = new IeBasicRadioParameters();
            // The inherited ParameterLength is passed as the length. If Decode throws, parameters
            // is not assigned.
            _parameters.Decode(frame, cursor, context, this.ParameterLength);
            this.parameters = _parameters;
        }
    }
}
