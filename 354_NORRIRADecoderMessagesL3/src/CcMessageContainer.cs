using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// CC Call Confirmed messages.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    [ParentMessage(new byte[]{3,8}, typeof(CcMessage))]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [global::System.ComponentModel.DisplayNameAttribute("Call Confirmed")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.ProtocolCcCallConfirmedMessage)]
    public class CallConfirmed : global::NORRIRA.Decoder.Messages.L3.CcMessage {
        
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CallConfirmed));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CallConfirmed(identity, data);
        }
        
      protected CallConfirmed(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
    	#region Information element
        /// <summary>
        /// Only supports Repeat="ChangeReapeatOrFallback"
        /// </summary>
    	public IeRepeatIndicator OptionalrepeatIndicator { get; internal set; }
		
    	public IeBearerCapability OptionalbearerCapability1 { get; internal set; }
		
    	public IeBearerCapability OptionalbearerCapability2 { get; internal set; }
		
    	public IeCause Optionalcause { get; internal set; }
		
    	public IeCallControlCapabilities OptionalccCapabilities { get; internal set; }
		
    	public IeStreamIdentifier OptionalstreamIdentifier { get; internal set; }
		
    	public IeSupportedCodecList OptionalcupportedCodecs { get; internal set; }
		
        
        protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);

            // Decode Optional IE. Loop until no optional IE detected.
            Boolean optionalParsingDone = false;
            while (!optionalParsingDone) 
            {
                if(OptionalrepeatIndicator == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 13u)) 
                {
                    IeRepeatIndicator element = new IeRepeatIndicator();
                    element.Decode(frame, cursor, context);
                     OptionalrepeatIndicator= element;
                }
                else if(Optionalcause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8u)) 
                {
                    IeCause element = new IeCause();
                    element.Decode(frame, cursor, context);
                     Optionalcause= element;
                }
                else if(OptionalccCapabilities == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 21u)) 
                {
                    IeCallControlCapabilities element = new IeCallControlCapabilities();
                    element.Decode(frame, cursor, context);
                     OptionalccCapabilities= element;
                }
                else if(OptionalstreamIdentifier == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 45u)) 
                {
                    IeStreamIdentifier element = new IeStreamIdentifier();
                    element.Decode(frame, cursor, context);
                     OptionalstreamIdentifier= element;
                }
                else if(OptionalcupportedCodecs == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 64u)) 
                {
                    IeSupportedCodecList element = new IeSupportedCodecList();
                    element.Decode(frame, cursor, context);
                     OptionalcupportedCodecs= element;
                }
                else if(OptionalbearerCapability1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u)) 
                {
                    IeBearerCapability element = new IeBearerCapability();
                    element.Decode(frame, cursor, context);
                     OptionalbearerCapability1= element;
                }
                else if(OptionalbearerCapability2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u)) 
                {
                    IeBearerCapability element = new IeBearerCapability();
                    element.Decode(frame, cursor, context);
                     OptionalbearerCapability2= element;
                }
                else 
                {
                    optionalParsingDone = true;
                }
            }
        }
    	#endregion
    }
    /// <summary>
    /// CC Status enquiry messages.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [ParentMessage(new byte[]{3,52}, typeof(CcMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.ProtocolCcStatusEnquiryMessage)]
    [global::System.ComponentModel.DisplayNameAttribute("Status Enquiry")]
    public class StatusEnquiry : global::NORRIRA.Decoder.Messages.L3.CcMessage {
        
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(StatusEnquiry));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new StatusEnquiry(identity, data);
        }
        
      protected StatusEnquiry(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
        
        protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    /// <summary>
    /// CC emergency setup messages.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [ParentMessage(new byte[]{3,14}, typeof(CcMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.ProtocolCcEmergencySetupMessage)]
    [global::System.ComponentModel.DisplayNameAttribute("Emergency Setup")]
    public class EmergencySetup : global::NORRIRA.Decoder.Messages.L3.CcMessage {
        
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EmergencySetup));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EmergencySetup(identity, data);
        }
        
      protected EmergencySetup(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
    	#region Information element
    	public IeBearerCapability OptionalbearerCapability { get; internal set; }
		
    	public IeStreamIdentifier OptionalstreamIdentifier { get; internal set; }
		
    	public IeSupportedCodecList OptionalsupportedCodecs { get; internal set; }
		
    	public IeServiceCategory OptionalemergencyCategory { get; internal set; }
		
        
        protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);

            // Decode Optional IE. Loop until no optional IE detected.
            Boolean optionalParsingDone = false;
            while (!optionalParsingDone) 
            {
                if(OptionalbearerCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u)) 
                {
                    IeBearerCapability element = new IeBearerCapability();
                    element.Decode(frame, cursor, context);
                     OptionalbearerCapability= element;
                }
                else if(OptionalstreamIdentifier == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 45u)) 
                {
                    IeStreamIdentifier element = new IeStreamIdentifier();
                    element.Decode(frame, cursor, context);
                     OptionalstreamIdentifier= element;
                }
                else if(OptionalsupportedCodecs == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 64u)) 
                {
                    IeSupportedCodecList element = new IeSupportedCodecList();
                    element.Decode(frame, cursor, context);
                     OptionalsupportedCodecs= element;
                }
                else if(OptionalemergencyCategory == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 46u)) 
                {
                    IeServiceCategory element = new IeServiceCategory();
                    element.Decode(frame, cursor, context);
                     OptionalemergencyCategory= element;
                }
                else 
                {
                    optionalParsingDone = true;
                }
            }
        }
    	#endregion
    }
    /// <summary>
    /// CC DISCONNECT messages.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [ParentMessage(new byte[]{3,37}, typeof(CcMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.ProtocolCcDisconnectMessage)]
    [global::System.ComponentModel.DisplayNameAttribute("Disconnect")]
    public class Disconnect : global::NORRIRA.Decoder.Messages.L3.CcMessage {
        
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Disconnect));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Disconnect(identity, data);
        }
        
      protected Disconnect(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
    	#region Information element
    	public IeCause cause { get; internal set; }
		
    
        [global::System.SerializableAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagNW_TO_MS { 
        /// <summary>
        /// Only supports AddRemove="Add"
        /// </summary>
        public IeFacility Optionalfacility { get; internal set; }
		
    
        /// <summary>
        /// Only supports AddRemove="Add"
        /// </summary>
        public IeProgressIndicator OptionalprogressIndicator { get; internal set; }
		
    
        /// <summary>
        /// Only supports AddRemove="Add"
        /// </summary>
        public IeUserUser OptionaluserUser { get; internal set; }
		
    
        /// <summary>
        /// Only supports AddRemove="Add"
        /// </summary>
        public IeAllowedActions OptionalallowedActions { get; internal set; }
		
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) { 
        // Decode Optional IE. Loop until no optional IE detected.
        Boolean optionalParsingDone = false;
        while (!optionalParsingDone) {
            if( this.Optionalfacility == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 28u) ) {
                IeFacility element = new IeFacility();
                element.Decode(frame, cursor, context);
                 this.Optionalfacility= element;
            } else if( this.OptionalprogressIndicator == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 30u) ) {
                IeProgressIndicator element = new IeProgressIndicator();
                element.Decode(frame, cursor, context);
                 this.OptionalprogressIndicator= element;
            } else if( this.OptionaluserUser == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 126u) ) {
                IeUserUser element = new IeUserUser();
                element.Decode(frame, cursor, context);
                 this.OptionaluserUser= element;
            } else if( this.OptionalallowedActions == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 123u) ) {
                IeAllowedActions element = new IeAllowedActions();
                element.Decode(frame, cursor, context);
                 this.OptionalallowedActions= element;
            } else {
                optionalParsingDone = true;
            }
        }
        }
        
        }
        public TagNW_TO_MS OptionalNW_TO_MS { get; internal set; }
    
        [global::System.SerializableAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagMS_TO_NW { 
        /// <summary>
        /// Only supports AddRemove="Add"; Data Type:ReducedFacility
        /// </summary>
        public IeFacility Optionalfacility { get; internal set; }
		
    
        /// <summary>
        /// Only supports AddRemove="Add"
        /// </summary>
        public IeUserUser OptionaluserUser { get; internal set; }
		
    
        /// <summary>
        /// Only supports AddRemove="Add"; Data Type:SsVersionIndicator
        /// </summary>
        public IeSsVersionIndicator OptionalssVersion { get; internal set; }
		
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) { 
        // Decode Optional IE. Loop until no optional IE detected.
        Boolean optionalParsingDone = false;
        while (!optionalParsingDone) {
            if( this.Optionalfacility == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 28u) ) {
                IeFacility element = new IeFacility();
                element.Decode(frame, cursor, context);
                 this.Optionalfacility= element;
            } else if( this.OptionaluserUser == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 126u) ) {
                IeUserUser element = new IeUserUser();
                element.Decode(frame, cursor, context);
                 this.OptionaluserUser= element;
            } else if( this.OptionalssVersion == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 127u) ) {
                IeSsVersionIndicator element = new IeSsVersionIndicator();
                element.Decode(frame, cursor, context);
                 this.OptionalssVersion= element;
            } else {
                optionalParsingDone = true;
            }
        }
        }
        
        }
        public TagMS_TO_NW OptionalMS_TO_NW { get; internal set; }

        protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);

            // Decode Mandatory IE.
            IeCause element= new IeCause();
            element.Decode(frame, cursor, context);
             cause= element;
            // Decode the direction dependent IE group.
            if (context.Direction == MessageDirection.Downlink)
            {
                TagNW_TO_MS networkToMobile = new TagNW_TO_MS();
                networkToMobile.Decode(frame, cursor, context);
                 OptionalNW_TO_MS= networkToMobile;
            }
            else
            {
                TagMS_TO_NW mobileToNetwork = new TagMS_TO_NW();
                mobileToNetwork.Decode(frame, cursor, context);
                 OptionalMS_TO_NW= mobileToNetwork;
            }
        }
    	#endregion
    }
    /// <summary>
    /// CC user information messages.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [ParentMessage(new byte[]{3,16}, typeof(CcMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.ProtocolCcUserInformationMessage)]
    [global::System.ComponentModel.DisplayNameAttribute("User Information")]
    public class UserInformation : global::NORRIRA.Decoder.Messages.L3.CcMessage {
        
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(UserInformation));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new UserInformation(identity, data);
        }
        
      protected UserInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
    	#region Information element
    	public IeUserUser userUser { get; internal set; }
		
    	public IeMoreData OptionalmoreData { get; internal set; }
		
        
        protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);

            // Decode Mandatory IE.
            IeUserUser element= new IeUserUser();
            element.Decode(frame, cursor, context);
             userUser= element;
            // Decode Optional IE. Loop until no optional IE detected.
            Boolean optionalParsingDone = false;
            while (!optionalParsingDone) 
            {
                if(OptionalmoreData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 160u)) 
                {
                    IeMoreData moreDataElement = new IeMoreData();
                    moreDataElement.Decode(frame, cursor, context);
                     OptionalmoreData= moreDataElement;
                }
                else 
                {
                    optionalParsingDone = true;
                }
            }
        }
    	#endregion
    }
    /// <summary>
    /// CC Start DTMF Acknowledge messages.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [ParentMessage(new byte[]{3,54}, typeof(CcMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.ProtocolCcStartDtmfAcknowledgeMessage)]
    [global::System.ComponentModel.DisplayNameAttribute("Start DTMF Acknowledge")]
    public class StartDtmfAcknowledge : global::NORRIRA.Decoder.Messages.L3.CcMessage {
        
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(StartDtmfAcknowledge));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new StartDtmfAcknowledge(identity, data);
        }
        
      protected StartDtmfAcknowledge(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
    	#region Information element
    	public IeKeypadFacility OptionalkeypadFacility { get; internal set; }
		
        
        protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);

            // Decode Optional IE. Loop until no optional IE detected.
            Boolean optionalParsingDone = false;
            while (!optionalParsingDone) 
            {
                if(OptionalkeypadFacility == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 44u)) 
                {
                    IeKeypadFacility element = new IeKeypadFacility();
                    element.Decode(frame, cursor, context);
                     OptionalkeypadFacility= element;
                }
                else 
                {
                    optionalParsingDone = true;
                }
            }
        }
    	#endregion
    }
    /// <summary>
    /// CC ESTABLISHMENT messages.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [ParentMessage(new byte[]{3,4}, typeof(CcMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.ProtocolCcCcEstablishmentMessage)]
    [global::System.ComponentModel.DisplayNameAttribute("CC-Establishment")]
    public class CcEstablishment : global::NORRIRA.Decoder.Messages.L3.CcMessage {
        
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CcEstablishment));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CcEstablishment(identity, data);
        }
        
      protected CcEstablishment(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
    	#region Information element
    	public IeSetupContainer setupContainer { get; internal set; }
		
        
        protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);

            // Decode Mandatory IE.
            IeSetupContainer element= new IeSetupContainer();
            element.Decode(frame, cursor, context);
             setupContainer= element;
        }
    	#endregion
    }
    /// <summary>
    /// CC Notify messages.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [ParentMessage(new byte[]{3,62}, typeof(CcMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.ProtocolCcNotifyMessage)]
    [global::System.ComponentModel.DisplayNameAttribute("Notify")]
    public class Notify : global::NORRIRA.Decoder.Messages.L3.CcMessage {
        
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Notify));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Notify(identity, data);
        }
        
      protected Notify(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
    	#region Information element
        /// <summary>
        /// Stated to be never more than 4 items repeated
        /// </summary>
    	public IeCcNotificationIndicator notificationIndicator { get; internal set; }
		
        
        protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);

            // Decode Mandatory IE.
            IeCcNotificationIndicator element= new IeCcNotificationIndicator();
            element.Decode(frame, cursor, context);
             notificationIndicator= element;
        }
    	#endregion
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [ParentMessage(new byte[]{3,50}, typeof(CcMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.ProtocolCcStopDtmfAcknowledgeMessage)]
    [global::System.ComponentModel.DisplayNameAttribute("Stop DTMF Acknowledge")]
    public class StopDtmfAcknowledge : global::NORRIRA.Decoder.Messages.L3.CcMessage {
        
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(StopDtmfAcknowledge));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new StopDtmfAcknowledge(identity, data);
        }
        
      protected StopDtmfAcknowledge(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
        
        protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    /// <summary>
    /// CC Stop DTMF messages.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [ParentMessage(new byte[]{3,49}, typeof(CcMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.ProtocolCcStopDtmfMessage)]
    [global::System.ComponentModel.DisplayNameAttribute("Stop DTMF")]
    public class StopDtmf : global::NORRIRA.Decoder.Messages.L3.CcMessage {
        
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(StopDtmf));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new StopDtmf(identity, data);
        }
        
      protected StopDtmf(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
        
        protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
