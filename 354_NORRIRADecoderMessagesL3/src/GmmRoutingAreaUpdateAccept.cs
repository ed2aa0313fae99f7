using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [ParentMessage(new byte[]
    {
        8,
        9
    }, typeof(GmmMessage))]
    [DisplayName("Routing Area Update Accept")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude=true, Feature="renaming")]
    [Message(MessageIdentity.L3_GMM_RoutingAreaUpdateAccept)]
    public class GmmRoutingAreaUpdateAccept : GmmMessage
    {
        public IeUpdateResult UpdateResult { get; internal set; }
        public IeForceToStandby ForceToStandby { get; internal set; }
        public IeGprsTimer PeriodicRaUpdateTimer { get; internal set; }
        public IeRoutingAreaIdentification RoutingAreaIdentification { get; internal set; }
        public IeP_TmsiSignature OptionalPtmsiSignature { get; internal set; }
        public IeMobileIdentity OptionalAllocatedPtmsi { get; internal set; }
        public IeMobileIdentity OptionalMsIdentity { get; internal set; }
        public IeReceiveN_PduNumberList OptionalListOfReceiveN_PduNumbers { get; internal set; }
        public IeGprsTimer OptionalNegotiatedReadyTimer { get; internal set; }
        public IeGmmCause OptionalGmmCause { get; internal set; }
        public IeGprsTimer2 OptionalT3302Value { get; internal set; }
        public IeCellNotification OptionalCellNotification { get; internal set; }
        public IeNasPlmnList OptionalEquivalentPlmns { get; internal set; }
        public IePdpContextStatus OptionalPdpContextStatus { get; internal set; }
        public IeNetworkFeatureSupport OptionalNetworkFeatureSupport { get; internal set; }
        public IeEmergencyNumberList OptionalEmergencyNumberList { get; internal set; }
        public IeMbmsContextStatus OptionalMbmsContextStatus { get; internal set; }
        public IeRequestedMsInformation OptionalRequestedMsInformation { get; internal set; }
        public IeGprsTimer2 OptionalT3319Value { get; internal set; }
        public IeGprsTimer2 OptionalT3323Value { get; internal set; }
        public IeGprsTimer3 OptionalT3312ExtendedValue { get; internal set; }
        public IeAdditionalNetworkFeatureSupport OptionalAdditionalNetworkFeatureSupport { get; internal set; }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GmmRoutingAreaUpdateAccept));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GmmRoutingAreaUpdateAccept(identity, data);
        }
        protected GmmRoutingAreaUpdateAccept(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeUpdateResult ieUpdateResult = new IeUpdateResult();
            ieUpdateResult.Decode(frame, cursor, context);
            this.UpdateResult = ieUpdateResult;
            IeForceToStandby ieForceToStandby = new IeForceToStandby();
            ieForceToStandby.Decode(frame, cursor, context);
            this.ForceToStandby = ieForceToStandby;
            IeGprsTimer ieGprsTimer = new IeGprsTimer();
            ieGprsTimer.Decode(frame, cursor, context);
            this.PeriodicRaUpdateTimer = ieGprsTimer;
            IeRoutingAreaIdentification ieRoutingAreaIdentification = new IeRoutingAreaIdentification();
            ieRoutingAreaIdentification.Decode(frame, cursor, context);
            this.RoutingAreaIdentification = ieRoutingAreaIdentification;
            bool flag = false;
            while (!flag)
            {
                if (this.OptionalPtmsiSignature == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 25u))
                {
                    IeP_TmsiSignature ieP_TmsiSignature = new IeP_TmsiSignature();
                    ieP_TmsiSignature.Decode(frame, cursor, context);
                    this.OptionalPtmsiSignature = ieP_TmsiSignature;
                }
                else
                {
                    if (this.OptionalAllocatedPtmsi == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 24u))
                    {
                        IeMobileIdentity ieMobileIdentity = new IeMobileIdentity();
                        ieMobileIdentity.Decode(frame, cursor, context);
                        this.OptionalAllocatedPtmsi = ieMobileIdentity;
                    }
                    else
                    {
                        if (this.OptionalMsIdentity == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 35u))
                        {
                            IeMobileIdentity ieMobileIdentity2 = new IeMobileIdentity();
                            ieMobileIdentity2.Decode(frame, cursor, context);
                            this.OptionalMsIdentity = ieMobileIdentity2;
                        }
                        else
                        {
                            if (this.OptionalListOfReceiveN_PduNumbers == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 38u))
                            {
                                IeReceiveN_PduNumberList ieReceiveN_PduNumberList = new IeReceiveN_PduNumberList();
                                ieReceiveN_PduNumberList.Decode(frame, cursor, context);
                                this.OptionalListOfReceiveN_PduNumbers = ieReceiveN_PduNumberList;
                            }
                            else
                            {
                                if (this.OptionalNegotiatedReadyTimer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 23u))
                                {
                                    IeGprsTimer ieGprsTimer2 = new IeGprsTimer();
                                    ieGprsTimer2.Decode(frame, cursor, context);
                                    this.OptionalNegotiatedReadyTimer = ieGprsTimer2;
                                }
                                else
                                {
                                    if (this.OptionalGmmCause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 37u))
                                    {
                                        IeGmmCause ieGmmCause = new IeGmmCause();
                                        ieGmmCause.Decode(frame, cursor, context);
                                        this.OptionalGmmCause = ieGmmCause;
                                    }
                                    else
                                    {
                                        if (this.OptionalT3302Value == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 42u))
                                        {
                                            IeGprsTimer2 ieGprsTimer3 = new IeGprsTimer2();
                                            ieGprsTimer3.Decode(frame, cursor, context);
                                            this.OptionalT3302Value = ieGprsTimer3;
                                        }
                                        else
                                        {
                                            if (this.OptionalCellNotification == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 140u))
                                            {
                                                IeCellNotification ieCellNotification = new IeCellNotification();
                                                ieCellNotification.Decode(frame, cursor, context);
                                                this.OptionalCellNotification = ieCellNotification;
                                            }
                                            else
                                            {
                                                if (this.OptionalEquivalentPlmns == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 74u))
                                                {
                                                    IeNasPlmnList ieNasPlmnList = new IeNasPlmnList();
                                                    ieNasPlmnList.Decode(frame, cursor, context);
                                                    this.OptionalEquivalentPlmns = ieNasPlmnList;
                                                }
                                                else
                                                {
                                                    if (this.OptionalPdpContextStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 50u))
                                                    {
                                                        IePdpContextStatus iePdpContextStatus = new IePdpContextStatus();
                                                        iePdpContextStatus.Decode(frame, cursor, context);
                                                        this.OptionalPdpContextStatus = iePdpContextStatus;
                                                    }
                                                    else
                                                    {
                                                        if (this.OptionalNetworkFeatureSupport == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 11u))
                                                        {
                                                            IeNetworkFeatureSupport ieNetworkFeatureSupport = new IeNetworkFeatureSupport();
                                                            ieNetworkFeatureSupport.Decode(frame, cursor, context);
                                                            this.OptionalNetworkFeatureSupport = ieNetworkFeatureSupport;
                                                        }
                                                        else
                                                        {
                                                            if (this.OptionalEmergencyNumberList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 52u))
                                                            {
                                                                IeEmergencyNumberList ieEmergencyNumberList = new IeEmergencyNumberList();
                                                                ieEmergencyNumberList.Decode(frame, cursor, context);
                                                                this.OptionalEmergencyNumberList = ieEmergencyNumberList;
                                                            }
                                                            else
                                                            {
                                                                if (this.OptionalMbmsContextStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 53u))
                                                                {
                                                                    IeMbmsContextStatus ieMbmsContextStatus = new IeMbmsContextStatus();
                                                                    ieMbmsContextStatus.Decode(frame, cursor, context);
                                                                    this.OptionalMbmsContextStatus = ieMbmsContextStatus;
                                                                }
                                                                else
                                                                {
                                                                    if (this.OptionalRequestedMsInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 10u))
                                                                    {
                                                                        IeRequestedMsInformation ieRequestedMsInformation = new IeRequestedMsInformation();
                                                                        ieRequestedMsInformation.Decode(frame, cursor, context);
                                                                        this.OptionalRequestedMsInformation = ieRequestedMsInformation;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (this.OptionalT3319Value == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 55u))
                                                                        {
                                                                            IeGprsTimer2 ieGprsTimer4 = new IeGprsTimer2();
                                                                            ieGprsTimer4.Decode(frame, cursor, context);
                                                                            this.OptionalT3319Value = ieGprsTimer4;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (this.OptionalT3323Value == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 56u))
                                                                            {
                                                                                IeGprsTimer2 ieGprsTimer5 = new IeGprsTimer2();
                                                                                ieGprsTimer5.Decode(frame, cursor, context);
                                                                                this.OptionalT3323Value = ieGprsTimer5;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (this.OptionalT3312ExtendedValue == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 57u))
                                                                                {
                                                                                    IeGprsTimer3 ieGprsTimer6 = new IeGprsTimer3();
                                                                                    ieGprsTimer6.Decode(frame, cursor, context);
                                                                                    this.OptionalT3312ExtendedValue = ieGprsTimer6;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (this.OptionalAdditionalNetworkFeatureSupport == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 102u))
                                                                                    {
                                                                                        IeAdditionalNetworkFeatureSupport ieAdditionalNetworkFeatureSupport = new IeAdditionalNetworkFeatureSupport();
                                                                                        ieAdditionalNetworkFeatureSupport.Decode(frame, cursor, context);
                                                                                        this.OptionalAdditionalNetworkFeatureSupport = ieAdditionalNetworkFeatureSupport;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        flag = true;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
