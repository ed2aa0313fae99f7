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
    /// <para>Activate Dedicated EPS Bearer Context Request</para>
    /// <para></para>
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 0x02, 0xC5 }, typeof(NORRIRA.Decoder.Messages.L3Eps.EpsSmMessage))]
    [Message(MessageIdentity.V1MessageId10949)]
    [DisplayName("Activate Dedicated EPS Bearer Context Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ActivateDedicatedEpsBearerContextRequest : EpsSmMessage
    {

        #region private fields

        IeLinkedEPSBearerIdentity linkedEPSBearer = null;

        IeSmEPSQoS ePSQoS = null;

        IeTrafficFlowTemplate trafficFlowTemplate = null;

        IeTransactionIdentifier optionalTransactionIdentifier = null;

        IeQualityOfService optionalNegotiatedQoS = null;

        IeLlc_Sapi optionalNegotiatedLLC_SAPI = null;

        IeRadioPriority optionalRadioPriority = null;

        IePacketFlowIdentifier optionalPacketFlowId = null;

        IeProtocolConfigurationOptions optionalProtocolConfigOpt = null;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ActivateDedicatedEpsBearerContextRequest));
        }

        /// <summary>
        /// Internal method to create a message. Do not invoke this method directly
        /// </summary>
        /// <param name="identity">message identity to which message will mapped</param>
        /// <param name="data">data frame</param>
        /// <returns>new message instance</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new ActivateDedicatedEpsBearerContextRequest(identity, data);
        }

        /// <summary>
        /// Internal ctor. Do not use 
        /// </summary>
        protected ActivateDedicatedEpsBearerContextRequest(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion

		#region public properties
		/// <summary>
        /// <para>Linked EPS bearer identity  :IeLinkedEPSBearerIdentity</para>
        /// </summary>
        public IeLinkedEPSBearerIdentity LinkedEPSBearer
        {
            get
            {
                return linkedEPSBearer;
            }
            internal set
            {
                linkedEPSBearer = value;
            }
		}
		/// <summary>
        /// <para>EPS Quality Of Service  :IeSmEPSQoS</para>
        /// </summary>
        public IeSmEPSQoS EPSQoS
        {
            get
            {
                return ePSQoS;
            }
            internal set
            {
                ePSQoS = value;
            }
		}
		/// <summary>
        /// <para>Traffic Flow Template  :IeTrafficFlowTemplate</para>
        /// </summary>
        public IeTrafficFlowTemplate TrafficFlowTemplate
        {
            get
            {
                return trafficFlowTemplate;
            }
            internal set
            {
                trafficFlowTemplate = value;
            }
		}
		/// <summary>
        /// Optional Information Element  <para>Transaction identifier  :IeTransactionIdentifier</para>
        /// </summary>
        public IeTransactionIdentifier OptionalTransactionIdentifier
        {
            get
            {
                return optionalTransactionIdentifier;
            }
            internal set
            {
                optionalTransactionIdentifier = value;
            }
		}
		/// <summary>
        /// Optional Information Element  <para>Negotiated QoS  :IeQualityOfService</para>
        /// </summary>
        public IeQualityOfService OptionalNegotiatedQoS
        {
            get
            {
                return optionalNegotiatedQoS;
            }
            internal set
            {
                optionalNegotiatedQoS = value;
            }
		}
		/// <summary>
        /// Optional Information Element  <para>Negotiated LLC SAPI  :IeLlc_Sapi</para>
        /// </summary>
        public IeLlc_Sapi OptionalNegotiatedLLC_SAPI
        {
            get
            {
                return optionalNegotiatedLLC_SAPI;
            }
            internal set
            {
                optionalNegotiatedLLC_SAPI = value;
            }
		}
		/// <summary>
        /// Optional Information Element  <para>Radio priority  :IeRadioPriority</para>
        /// </summary>
        public IeRadioPriority OptionalRadioPriority
        {
            get
            {
                return optionalRadioPriority;
            }
            internal set
            {
                optionalRadioPriority = value;
            }
		}
		/// <summary>
        /// Optional Information Element  <para>Packet flow Identifier  :IePacketFlowIdentifier</para>
        /// </summary>
        public IePacketFlowIdentifier OptionalPacketFlowId
        {
            get
            {
                return optionalPacketFlowId;
            }
            internal set
            {
                optionalPacketFlowId = value;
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
			
			// TV-I 
			cursor.Move(4); // Move cursor by 4 bits
			// Decode Mandatory Parameter Linked EPS bearer identity

			IeLinkedEPSBearerIdentity linkedEPSBearer_=new IeLinkedEPSBearerIdentity();

            linkedEPSBearer_.Decode(frame, cursor, context);
			LinkedEPSBearer=linkedEPSBearer_;
			
			// Decode Mandatory Parameter EPS Quality Of Service

			IeSmEPSQoS ePSQoS_=new IeSmEPSQoS();

            ePSQoS_.Decode(frame, cursor, context);
			EPSQoS=ePSQoS_;
			
			// Decode Mandatory Parameter Traffic Flow Template

			IeTrafficFlowTemplate trafficFlowTemplate_=new IeTrafficFlowTemplate();

            trafficFlowTemplate_.Decode(frame, cursor, context);
			TrafficFlowTemplate=trafficFlowTemplate_;
			
			bool endReached=false;
			while(!endReached)
			{
				// Decode Optional Parameter Transaction identifier
				if(OptionalTransactionIdentifier==null)
				{
					if(DataBitConverter.TryBitsBigEndian(frame.Data,cursor,8,93u))
					{
						IeTransactionIdentifier optionalTransactionIdentifier_=new IeTransactionIdentifier();

                        optionalTransactionIdentifier_.Decode(frame, cursor, context);
						OptionalTransactionIdentifier=optionalTransactionIdentifier_;
						continue;
					}
				}
				// Decode Optional Parameter Negotiated QoS
				if(OptionalNegotiatedQoS==null)
				{
					if(DataBitConverter.TryBitsBigEndian(frame.Data,cursor,8,48u))
					{
						IeQualityOfService optionalNegotiatedQoS_=new IeQualityOfService();

                        optionalNegotiatedQoS_.Decode(frame, cursor, context);
						OptionalNegotiatedQoS=optionalNegotiatedQoS_;
						continue;
					}
				}
				// Decode Optional Parameter Negotiated LLC SAPI
				if(OptionalNegotiatedLLC_SAPI==null)
				{
					if(DataBitConverter.TryBitsBigEndian(frame.Data,cursor,8,50u))
					{
						IeLlc_Sapi optionalNegotiatedLLC_SAPI_=new IeLlc_Sapi();

                        optionalNegotiatedLLC_SAPI_.Decode(frame, cursor, context);
						OptionalNegotiatedLLC_SAPI=optionalNegotiatedLLC_SAPI_;
						continue;
					}
				}
				// Decode Optional Parameter Radio priority
				if(OptionalRadioPriority==null)
				{
					if(DataBitConverter.TryBitsBigEndian(frame.Data,cursor,4,8u))
					{
						IeRadioPriority optionalRadioPriority_=new IeRadioPriority();

                        optionalRadioPriority_.Decode(frame, cursor, context);
						OptionalRadioPriority=optionalRadioPriority_;
						continue;
					}
				}
				// Decode Optional Parameter Packet flow Identifier
				if(OptionalPacketFlowId==null)
				{
					if(DataBitConverter.TryBitsBigEndian(frame.Data,cursor,8,52u))
					{
						IePacketFlowIdentifier optionalPacketFlowId_=new IePacketFlowIdentifier();

						optionalPacketFlowId_.Decode(frame, cursor, context);
						OptionalPacketFlowId=optionalPacketFlowId_;
						continue;
					}
				}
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
				endReached=true;
			}
		}
	}
}
