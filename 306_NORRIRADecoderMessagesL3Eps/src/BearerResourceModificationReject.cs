namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// <para>Bearer Resource Modification Reject</para>
    /// <para></para>
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 0x02, 0xD7 }, typeof(NORRIRA.Decoder.Messages.L3Eps.EpsSmMessage))]
    [Message(MessageIdentity.V1MessageId10967)]
    [DisplayName("Bearer Resource Modification Reject")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class BearerResourceModificationReject : EpsSmMessage
    {

        #region private fields

        IeESMCause esmCause = null;

        IeProtocolConfigurationOptions optionalProtocolConfigOpt = null;

        IeGprsTimer3 optionalT3396Value = null;

        #endregion

        #region ctor

        /// <summary>
        /// Creator method for Log File Deocding Architecture. Do not Call this method
        /// Use 
        /// Message msg=Message.IdentifyMessage(manager,cursor,frame,context);
        /// DataModelFactoryAttribute dfa=dataItemDefinition.DataModelFactory;
        ///	if(dfa!=null) dfa.CreateDataModel(messageInstance);
        /// </summary>
        /// <param name="manager">Hierarchy Manager</param>
        /// <param name="cursor">Cursor set to first octet of message</param>
        /// <param name="data">data frame instance</param>
		/// <param name="context">encoding context</param>
        /// <returns></returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(BearerResourceModificationReject));
        }

        /// <summary>
        /// Internal method to create a message. Do not invoke this method directly
        /// </summary>
        /// <param name="identity">message identity to which message will mapped</param>
        /// <param name="data">data frame</param>
        /// <returns>new message instance</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new BearerResourceModificationReject(identity, data);
        }

        /// <summary>
        /// Internal ctor. Do not use 
        /// </summary>
        protected BearerResourceModificationReject(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }
        #endregion

		#region public properties
		/// <summary>
        /// <para>ESM cause  :IeESMCause</para>
        /// </summary>
        public IeESMCause cause
        {
            get
            {
                return esmCause;
            }
            internal set
            {
                esmCause = value;
            }
		}
		/// <summary>
        /// Optional Information Element  <para>Protocol Configuration Options  :IeProtocolConfigurationOptions</para>
        /// </summary>
        public IeProtocolConfigurationOptions OptionalProtocolConfigOpt
        {
            get
            {
                return optionalProtocolConfigOpt;
            }
            internal set
            {
                optionalProtocolConfigOpt = value;
            }
		}
		/// <summary>
        /// Optional Information Element  <para>T3396 value  :IeGprsTimer3</para>
        /// </summary>
        public IeGprsTimer3 OptionalT3396Value
        {
            get
            {
                return optionalT3396Value;
            }
            internal set
            {
                optionalT3396Value = value;
            }
		}
		#endregion
		/// <summary>
		/// Internal method to decoder a message. Do not invoke this method directly
		/// </summary>
		/// <param name="frame">data frame representing the log packet</param>
        /// <param name="cursor">cursor. decoding of the packet will start from cursor position</param>
		/// <param name="context">context instance for decoding payload</param>
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame,cursor,context);
			
			// Decode Mandatory Parameter ESM cause

			IeESMCause cause_=new IeESMCause();

            cause_.Decode(frame, cursor, context);
			cause=cause_;
			
			bool endReached=false;
			while(!endReached)
			{
				// Decode Optional Parameter Protocol Configuration Options
				if(OptionalProtocolConfigOpt==null)
				{
					if(DataBitConverter.TryBitsBigEndian(frame.Data,cursor,8,39u))
					{
						IeProtocolConfigurationOptions optionalProtocolConfigOpt_=new IeProtocolConfigurationOptions();

                        optionalProtocolConfigOpt_.Decode(frame, cursor, context);
						OptionalProtocolConfigOpt=optionalProtocolConfigOpt_;
						continue;
					}
				}
				// Decode Optional Parameter T3396 value
				if(OptionalT3396Value==null)
				{
					if(DataBitConverter.TryBitsBigEndian(frame.Data,cursor,8,55u))
					{
						IeGprsTimer3 optionalT3396Value_=new IeGprsTimer3();

                        optionalT3396Value_.Decode(frame, cursor, context);
						OptionalT3396Value=optionalT3396Value_;
						continue;
					}
				}
				endReached=true;
			}
		}
	}
}
