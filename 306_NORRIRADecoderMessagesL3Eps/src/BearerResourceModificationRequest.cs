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
    /// <para>Bearer Resource Modification Request</para>
    /// <para></para>
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 0x02, 0xD6 }, typeof(NORRIRA.Decoder.Messages.L3Eps.EpsSmMessage))]
    [Message(MessageIdentity.V1MessageId10966)]
    [DisplayName("Bearer Resource Modification Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class BearerResourceModificationRequest : EpsSmMessage
    {

        #region private fields

        IeLinkedEPSBearerIdentity epsBearerIdentityForPacketFilter = null;

        IeTrafficFlowTemplate trafficFlowAggregate = null;

        IeSmEPSQoS optionalRequiredTrafficFlowQoS = null;

        IeESMCause optionalEsmCause = null;

        IeProtocolConfigurationOptions optionalProtocolConfigOpt = null;

        IeDeviceProperties optionalDeviceProperties = null;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(BearerResourceModificationRequest));
        }

        /// <summary>
        /// Internal method to create a message. Do not invoke this method directly
        /// </summary>
        /// <param name="identity">message identity to which message will mapped</param>
        /// <param name="data">data frame</param>
        /// <returns>new message instance</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new BearerResourceModificationRequest(identity, data);
        }

        /// <summary>
        /// Internal ctor. Do not use 
        /// </summary>
        protected BearerResourceModificationRequest(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }
        #endregion

		#region public properties
		/// <summary>
        /// <para>EPS Bearer Identity for packet filter  :IeLinkedEPSBearerIdentity</para>
        /// </summary>
        public IeLinkedEPSBearerIdentity EpsBearerIdentityForPacketFilter
        {
            get
            {
                return epsBearerIdentityForPacketFilter;
            }
            internal set
            {
                epsBearerIdentityForPacketFilter = value;
            }
		}
		/// <summary>
        /// <para>Traffic Flow aggregate description  :IeTrafficFlowTemplate</para>
        /// </summary>
        public IeTrafficFlowTemplate TrafficFlowAggregate
        {
            get
            {
                return trafficFlowAggregate;
            }
            internal set
            {
                trafficFlowAggregate = value;
            }
		}
		/// <summary>
        /// Optional Information Element  <para>Required traffic flow QoS  :IeSmEPSQoS</para>
        /// </summary>
        public IeSmEPSQoS OptionalRequiredTrafficFlowQoS
        {
            get
            {
                return optionalRequiredTrafficFlowQoS;
            }
            internal set
            {
                optionalRequiredTrafficFlowQoS = value;
            }
		}
		/// <summary>
        /// Optional Information Element  <para>ESM cause  :IeESMCause</para>
        /// </summary>
        public IeESMCause OptionalEsmCause
        {
            get
            {
                return optionalEsmCause;
            }
            internal set
            {
                optionalEsmCause = value;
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
        /// Optional Information Element  <para>Device properties  :IeDeviceProperties</para>
        /// </summary>
        public IeDeviceProperties OptionalDeviceProperties
        {
            get
            {
                return optionalDeviceProperties;
            }
            internal set
            {
                optionalDeviceProperties = value;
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
			// Decode Mandatory Parameter EPS bearer identity for packet filter

			IeLinkedEPSBearerIdentity epsBearerIdentityForPacketFilter_=new IeLinkedEPSBearerIdentity();

            epsBearerIdentityForPacketFilter_.Decode(frame, cursor, context);
			EpsBearerIdentityForPacketFilter=epsBearerIdentityForPacketFilter_;
			
			// Decode Mandatory Parameter Traffic flow aggregate description

			IeTrafficFlowTemplate trafficFlowAggregate_=new IeTrafficFlowTemplate();

            trafficFlowAggregate_.Decode(frame, cursor, context);
			TrafficFlowAggregate=trafficFlowAggregate_;
			
			bool endReached=false;
			while(!endReached)
			{
				// Decode Optional Parameter Required traffic flow QoS
				if(OptionalRequiredTrafficFlowQoS==null)
				{
					if(DataBitConverter.TryBitsBigEndian(frame.Data,cursor,8,0x5bu))
					{
						IeSmEPSQoS optionalRequiredTrafficFlowQoS_=new IeSmEPSQoS();

                        optionalRequiredTrafficFlowQoS_.Decode(frame, cursor, context);
						OptionalRequiredTrafficFlowQoS=optionalRequiredTrafficFlowQoS_;
						continue;
					}
				}
				// Decode Optional Parameter ESM cause
				if(OptionalEsmCause==null)
				{
					if(DataBitConverter.TryBitsBigEndian(frame.Data,cursor,8,0x58u))
					{
						IeESMCause optionalEsmCause_=new IeESMCause();

                        optionalEsmCause_.Decode(frame, cursor, context);
						OptionalEsmCause=optionalEsmCause_;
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
				// Decode Optional Parameter Device properties
				if(OptionalDeviceProperties==null)
				{
					if(DataBitConverter.TryBitsBigEndian(frame.Data,cursor,4,12u))
					{
						IeDeviceProperties optionalDeviceProperties_=new IeDeviceProperties();

                        optionalDeviceProperties_.Decode(frame, cursor, context);
						OptionalDeviceProperties=optionalDeviceProperties_;
						continue;
					}
				}
				endReached=true;
			}
		}
	}
}
