/*
 * Decodes a message type whose body, after the base-class fields, is one other-radio-parameters
 * element. IdentifyMessage passes this type to DecodedMessage.InternalCreateMessage, while
 * CreateMessage builds the instance directly. DecodeMessage then fills parameters by reading the
 * element from the cursor the base decode used.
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
    /// LLC GPRS Throughput
    /// </summary>
    [MessageAttribute(MessageIdentity.DtIeLlcGprsThroughput)]
    [ParentMessageAttribute(176, typeof(DatangOtherRadioParametersIndicationFromUe))]
    [Serializable]
    [DisplayName("LLC GPRS Throughput")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class DatangLlcGprsThroughput : DatangOtherRadioParametersIndicationFromUe
    {
        /// <summary>
        /// Stays null until DecodeMessage stores a decoded element.
        /// </summary>
        private IeOtherRadioParameters _DatangLlcGprsThroughput_parameters;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangLlcGprsThroughput));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangLlcGprsThroughput(identity, data);
        }

        protected DatangLlcGprsThroughput(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public IeOtherRadioParameters parameters
        {
            get { return _DatangLlcGprsThroughput_parameters; }
            internal set { _DatangLlcGprsThroughput_parameters = value; }
        }

        /// <summary>
        /// The base fields are decoded before the element because both are read from the same
        /// cursor.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeOtherRadioParameters _parameters = new IeOtherRadioParameters();
            // The inherited ParameterLength is the length argument here. A throw from Decode
            // leaves parameters unchanged, since the assignment comes after it.
            _parameters.Decode(frame, cursor, context, this.ParameterLength);
            this.parameters = _parameters;
        }
    }
}
