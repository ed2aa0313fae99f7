/*
 * Decodes a message type whose body, after the base-class fields, is a single
 * other-radio-parameters element. Instances come from IdentifyMessage through
 * DecodedMessage.InternalCreateMessage with this type, or from CreateMessage through the protected
 * constructor. DecodeMessage reads the base fields and then the element from one shared cursor,
 * keeping the result in parameters.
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
    /// HSDPA Measurement Information
    /// </summary>
    [MessageAttribute(MessageIdentity.DtIeHsdpaMeasurementInformation)]
    [ParentMessageAttribute(195, typeof(DatangOtherRadioParametersIndicationFromUe))]
    [Serializable]
    [DisplayName("HSDPA Measurement Information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class DatangHsdpaMeasurementInformation : DatangOtherRadioParametersIndicationFromUe
    {
        /// <summary>
        /// Stays null until DecodeMessage has finished decoding the element.
        /// </summary>
        private IeOtherRadioParameters _DatangHsdpaMeasurementInformation_parameters;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangHsdpaMeasurementInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangHsdpaMeasurementInformation(identity, data);
        }

        protected DatangHsdpaMeasurementInformation(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public IeOtherRadioParameters parameters
        {
            get { return _DatangHsdpaMeasurementInformation_parameters; }
            internal set { _DatangHsdpaMeasurementInformation_parameters = value; }
        }

        /// <summary>
        /// The base decode must come first so that the cursor sits past the base fields when the
        /// element is read.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeOtherRadioParameters _parameters = new IeOtherRadioParameters();
            // The element decode gets the inherited ParameterLength as its length argument, and
            // the element is stored only after that call returns.
            _parameters.Decode(frame, cursor, context, this.ParameterLength);
            this.parameters = _parameters;
        }
    }
}
