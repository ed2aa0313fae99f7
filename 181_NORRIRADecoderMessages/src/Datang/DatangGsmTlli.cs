namespace NORRIRA.Decoder.Messages.Datang
{
    using System;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// GSM TLLI message
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.DATANG_GSM_TLLI)]
    [DisplayName("GSM TLLI")]
    [ParentMessage(140, typeof(DatangBasicRadioParametersIndicationFromUe))]
    public class DatangGsmTlli : DatangBasicRadioParametersIndicationFromUe
	{
        #region Fields

        private IeBasicRadioParameters radioParameters;

        #endregion // Fields


        #region Properties

        public IeBasicRadioParameters parameters
        {
            get
            {
                return this.radioParameters;
            }
            internal set
            {
                this.radioParameters = value;
            }
        }

        #endregion // Properties


        #region Methods

        /// <summary>
        /// IdentifyMessage - Method called by framework to identify specific instances of messages
        /// </summary> 
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
        	return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangGsmTlli));
        }

        /// <summary>
        /// Create a message instance.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
        	return new DatangGsmTlli(identity, data);
        }

        /// <summary>
        /// Message constructor
        /// </summary>
        protected DatangGsmTlli(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decode message
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        	base.DecodeMessage(frame, cursor, context);
        	IeBasicRadioParameters parameters = new IeBasicRadioParameters();
        	parameters.Decode(frame, cursor, context, this.ParameterLength);
        	this.parameters = parameters;
        }
        #endregion // Methods
    }
}
