#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// 
    ///Is sent by the network to indicate that the corresponding attach request has been accepted
    /// 
    ///Direction: network to MS
    /// 
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.DisplayName("Attach Accept")]
    [ParentMessage(new byte[] { 8, 2 }, typeof(GmmMessage))]
    [Message(MessageIdentity.NasEmmMessageAttachAccept)]
    [System.Reflection.Obfuscation(Exclude=true, Feature="renaming")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class GmmAttachAccept: GmmMessage
    {
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GmmAttachAccept));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GmmAttachAccept(identity, data);
        }
        
        /// Is sent by the network to indicate that the corresponding attach request has been accepted.
        protected GmmAttachAccept(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeForceToStandby ForceToStandby
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// Indicates whether the indicated attach has been successfully completed or combined attach successful for GPRS services only;
        ///  or combined attach successful for GPRS services and non-GPRS services
        /// 
        /// </summary>
        /// AttachResult MANDATORY
        public IeAttachResult AttachResult
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// Indicates the periodic updating interval
        /// 
        /// </summary>
        /// T3312_Value MANDATORY
        public IeGprsTimer PeriodicRaUpdateTimer
        {
            get;
            internal set;
        }
        
        public IeRadioPriority2 RadioPriorityTom8
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// Indicates the radio priority for short message service
        /// 
        /// </summary>
        /// RadioPriority LV Value part (Octet.4 bit.2 - Octet.4 bit.1)
        public IeRadioPriority RadioPriorityForSms
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// This IE identifiesthe routing area that the MS has entered.
        /// 
        /// </summary>
        /// PLMN ID MANDATORY
        public IeRoutingAreaIdentification RoutingAreaIdentification
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// This IE may be present when two stage attach collision case is handled by the old SGSN
        /// 
        /// </summary>
        /// P-TMSI signature TV Tag=25
        public IeP_TmsiSignature OptionalPtmsiSignature
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// This IE is only included if the SGSN supports the Negotiated READY timer value and it is different from the default value.
        /// 
        /// </summary>
        /// GPRS TIMER TV Tag=23
        public IeGprsTimer OptionalNegotiatedReadyTimer
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// This IE is included, if the network has allocated a P-TMSI for the MS.
        /// 
        /// </summary>
        /// Mobile identity TLV Tag=24
        public IeMobileIdentity OptionalAllocatedPtmsi
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// This IE is included, if the network requests to identify the MS during the attach procedure.
        /// 
        /// </summary>
        /// mobile identity TLV IMSI, TAG 35
        public IeMobileIdentity OptionalMsIdentity
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// If Attach Result indicates that combined attach successful for GPRS services and non-GPRS services, GMM cause may indicateif the attach for non-GPRS serviceswas unsuccessful 
        /// Even if attach for non-GPRS services was unsuccessful, acceptance of Normal and Periodic routing area updating procedure has been indicated to the MS 
        /// 
        /// </summary>
        /// GMM cause TLV  tag=37
        public IeGmmCause OptionalGmmCause
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// If the SGSN is configured to inform LorreVex that the MS needs to delay sending a Routing Area Update Request to a later point in time, then the SGSN may include an indication of how long the MS shall delay sendingthe Routing Area Update Request message
        /// </summary>
        /// GPRS Timer 2 TLV 42
        public IeGprsTimer2 OptionalT3302Value
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// May be provided by the SGSN when PS network service is requested.
        ///  Cell Notification bit controls the SGSN behaviour in ELTARIO I when a session has been established
        /// 
        /// </summary>
        /// Cell notification TV 140
        public IeCellNotification OptionalCellNotification
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// The list of equivalent PLMNs
        /// </summary>
        /// PLMN LIST TLV 74
        public IeNasPlmnList OptionalEquivalentPlmns
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// It may be sent by the  SGSN to the indicate the E-UTRAN network functional subset is supported
        /// 
        /// </summary>
        /// IE= 0x0B
        public IeNetworkFeatureSupport OptionalNetworkFeatureSupport
        {
            get;
            internal set;
        }
        
        /// Emergency Number List TLV 52
        public IeEmergencyNumberList OptionalEmergencyNumberList
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// NOTE 1: Sent if the MS has included DRX with IMSI Offset in DRX Parameter IE in the AA Request.
        /// Hence, the MS shall include CS capable indication in Short Paging in the RAU Request after having received this IE.
        /// The MS receives the Split Paging indication in combination with network mode of operation
        /// 
        /// </summary>
        /// Requested MS Information 4bit mask=0x0A
        public IeRequestedMsInformation OptionalRequestedMsInformation
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// This value specifies the restriction of paging in E-UTRAN for ISR activated LorreVex.
        /// This value is not used by network supporting Extended Service Request
        /// </summary>
        /// T3319 GPRS Timer 2 8bit Mask 0x37
        public IeGprsTimer2 OptionalT3319Value
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// A timer that operates in the MS,but the network configures the timer value
        /// </summary>
        /// T3323 GPRS Timer 2 8bit Mask 0x38
        public IeGprsTimer2 OptionalT3323Value
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// A timer that operates in the MS,but the network configures the timer value
        /// </summary>
        /// T3312 Extended GPRS Timer 3 8bit Mask 0x39
        public IeGprsTimer3 OptionalT3312ExtendedValue
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// Instructs the MS whether it may send UE network capability, MS network capability and DRX Parameters,MS network feature support and UE additional security capability IE(s) in an Attach Request, Routing area update request or Service Request message as a response to this message
        /// </summary>
        /// IE part 0x66
        public IeAdditionalNetworkFeatureSupport OptionalAdditionalNetworkFeatureSupport
        {
            get;
            internal set;
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeForceToStandby forceToStandby = new IeForceToStandby();
            forceToStandby.Decode(frame, cursor, context);
            this.ForceToStandby = forceToStandby;
            IeAttachResult attachResult = new IeAttachResult();
            attachResult.Decode(frame, cursor, context);
            this.AttachResult = attachResult;
            IeGprsTimer periodicRaUpdateTimer = new IeGprsTimer();
            periodicRaUpdateTimer.Decode(frame, cursor, context);
            this.PeriodicRaUpdateTimer = periodicRaUpdateTimer;
            IeRadioPriority2 radioPriorityTom8 = new IeRadioPriority2();
            radioPriorityTom8.Decode(frame, cursor, context);
            this.RadioPriorityTom8 = radioPriorityTom8;
            IeRadioPriority radioPriorityForSms = new IeRadioPriority();
            radioPriorityForSms.Decode(frame, cursor, context);
            this.RadioPriorityForSms = radioPriorityForSms;
            IeRoutingAreaIdentification routingAreaIdentification = new IeRoutingAreaIdentification();
            routingAreaIdentification.Decode(frame, cursor, context);
            this.RoutingAreaIdentification = routingAreaIdentification;
            bool seqDone = false;
            while ((seqDone == false))
            {
                if (((this.OptionalPtmsiSignature == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 25u)))
                {
                    IeP_TmsiSignature optionalPtmsiSignature = new IeP_TmsiSignature();
                    optionalPtmsiSignature.Decode(frame, cursor, context);
                    this.OptionalPtmsiSignature = optionalPtmsiSignature;
                }
                else if (((this.OptionalNegotiatedReadyTimer == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 23u)))
                {
                    IeGprsTimer optionalNegotiatedReadyTimer = new IeGprsTimer();
                    optionalNegotiatedReadyTimer.Decode(frame, cursor, context);
                    this.OptionalNegotiatedReadyTimer = optionalNegotiatedReadyTimer;
                }
                else if (((this.OptionalAllocatedPtmsi == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 24u)))
                {
                    IeMobileIdentity optionalAllocatedPtmsi = new IeMobileIdentity();
                    optionalAllocatedPtmsi.Decode(frame, cursor, context);
                    this.OptionalAllocatedPtmsi = optionalAllocatedPtmsi;
                }
                else if (((this.OptionalMsIdentity == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 35u)))
                {
                    IeMobileIdentity optionalMsIdentity = new IeMobileIdentity();
                    optionalMsIdentity.Decode(frame, cursor, context);
                    this.OptionalMsIdentity = optionalMsIdentity;
                }
                else if (((this.OptionalGmmCause == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 37u)))
                {
                    IeGmmCause optionalGmmCause = new IeGmmCause();
                    optionalGmmCause.Decode(frame, cursor, context);
                    this.OptionalGmmCause = optionalGmmCause;
                }
                else if (((this.OptionalT3302Value == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 42u)))
                {
                    IeGprsTimer2 optionalT3302Value = new IeGprsTimer2();
                    optionalT3302Value.Decode(frame, cursor, context);
                    this.OptionalT3302Value = optionalT3302Value;
                }
                else if (((this.OptionalCellNotification == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 140u)))
                {
                    IeCellNotification optionalCellNotification = new IeCellNotification();
                    optionalCellNotification.Decode(frame, cursor, context);
                    this.OptionalCellNotification = optionalCellNotification;
                }
                else if (((this.OptionalEquivalentPlmns == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 74u)))
                {
                    IeNasPlmnList optionalEquivalentPlmns = new IeNasPlmnList();
                    optionalEquivalentPlmns.Decode(frame, cursor, context);
                    this.OptionalEquivalentPlmns = optionalEquivalentPlmns;
                }
                else if (((this.OptionalNetworkFeatureSupport == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 11u)))
                {
                    IeNetworkFeatureSupport optionalNetworkFeatureSupport = new IeNetworkFeatureSupport();
                    optionalNetworkFeatureSupport.Decode(frame, cursor, context);
                    this.OptionalNetworkFeatureSupport = optionalNetworkFeatureSupport;
                }
                else if (((this.OptionalEmergencyNumberList == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 52u)))
                {
                    IeEmergencyNumberList optionalEmergencyNumberList = new IeEmergencyNumberList();
                    optionalEmergencyNumberList.Decode(frame, cursor, context);
                    this.OptionalEmergencyNumberList = optionalEmergencyNumberList;
                }
                else if (((this.OptionalRequestedMsInformation == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 10u)))
                {
                    IeRequestedMsInformation optionalRequestedMsInformation = new IeRequestedMsInformation();
                    optionalRequestedMsInformation.Decode(frame, cursor, context);
                    this.OptionalRequestedMsInformation = optionalRequestedMsInformation;
                }
                else if (((this.OptionalT3319Value == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 55u)))
                {
                    IeGprsTimer2 optionalT3319Value = new IeGprsTimer2();
                    optionalT3319Value.Decode(frame, cursor, context);
                    this.OptionalT3319Value = optionalT3319Value;
                }
                else if (((this.OptionalT3323Value == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 56u)))
                {
                    IeGprsTimer2 optionalT3323Value = new IeGprsTimer2();
                    optionalT3323Value.Decode(frame, cursor, context);
                    this.OptionalT3323Value = optionalT3323Value;
                }
                else if (((this.OptionalT3312ExtendedValue == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 57u)))
                {
                    IeGprsTimer3 optionalT3312ExtendedValue = new IeGprsTimer3();
                    optionalT3312ExtendedValue.Decode(frame, cursor, context);
                    this.OptionalT3312ExtendedValue = optionalT3312ExtendedValue;
                }
                else if (((this.OptionalAdditionalNetworkFeatureSupport == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 102u)))
                {
                    IeAdditionalNetworkFeatureSupport optionalAdditionalNetworkFeatureSupport = new IeAdditionalNetworkFeatureSupport();
                    optionalAdditionalNetworkFeatureSupport.Decode(frame, cursor, context);
                    this.OptionalAdditionalNetworkFeatureSupport = optionalAdditionalNetworkFeatureSupport;
                }
                else
                {
                    seqDone = true;
                }
            }

        }
    }
}
