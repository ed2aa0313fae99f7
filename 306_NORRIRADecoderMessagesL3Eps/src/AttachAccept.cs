using System.Text;
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)9538)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {
            ((byte)(7)),
            ((byte)(0x42))}, typeof(EpsMmMessage))]
    [System.ComponentModel.DisplayName("Attach Accept")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class AttachAccept : EpsMmMessage
    {
        protected static new NORRIRA.DataModel.Message
                     IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor,
                     NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(AttachAccept));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
        {
            return new AttachAccept(identity, data);
        }
        protected AttachAccept(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        private IeEpsAttachResult epsAttachResult;

        private NORRIRA.Decoder.Messages.L3.IeGprsTimer t3412Value;

        private IeTrackingAreaIdentityList taiList;

        private NORRIRA.Decoder.Messages.SharedUtility.IeESMMessageContainer esmMessageContainer;

        private IeEpsMobileIdentity guti;

        private NORRIRA.Decoder.Messages.L3.IeLocationAreaIdentification lai;

        private NORRIRA.Decoder.Messages.L3.IeMobileIdentity msIdentity;

        private IeEmmCause emmCause;

        private NORRIRA.Decoder.Messages.L3.IeGprsTimer t3402;

        private NORRIRA.Decoder.Messages.L3.IeGprsTimer t3423;

        private NORRIRA.Decoder.Messages.L3.IeNasPlmnList equivalentPlmns;

        private NORRIRA.Decoder.Messages.L3.IeEmergencyNumberList emergencyNumberList;

        private IeEpsNetworkFeatureSupport epsNetworkFeatureSupport;

        private IeAdditionalUpdateResult additionalUpdateResult;

        private NORRIRA.Decoder.Messages.L3.IeGprsTimer3 t3412ExtendedValue;

        /// <summary>
        /// The 'EPS attach result' Information Element
        /// </summary>

        public IeEpsAttachResult EpsAttachResult
        {
            get
            {
                return this.epsAttachResult;
            }
            internal set
            {
                this.epsAttachResult = value;
            }
        }
        /// <summary>
        /// The 'T3412 value' Information Element
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeGprsTimer T3412Value
        {
            get
            {
                return this.t3412Value;
            }
            internal set
            {
                this.t3412Value = value;
            }
        }
        /// <summary>
        /// The 'TAI list' Information Element
        /// </summary>
        public IeTrackingAreaIdentityList TaiList
        {
            get
            {
                return this.taiList;
            }
            internal set
            {
                this.taiList = value;
            }
        }
        /// <summary>
        /// The 'ESM message container' Information Element
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeESMMessageContainer EsmMessageContainer
        {
            get
            {
                return this.esmMessageContainer;
            }
            internal set
            {
                this.esmMessageContainer = value;
            }
        }
        /// <summary>
        /// The optional 'GUTI' Information Element.
        /// </summary>
        public IeEpsMobileIdentity OptionalGuti
        {
            get
            {
                return this.guti;
            }
            internal set
            {
                this.guti = value;
            }
        }
        /// <summary>
        /// The optional 'LAI' Information Element.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeLocationAreaIdentification OptionalLai
        {
            get
            {
                return this.lai;
            }
            internal set
            {
                this.lai = value;
            }
        }
        /// <summary>
        /// The optional 'MS identity' Information Element.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeMobileIdentity OptionalMsIdentity
        {
            get
            {
                return this.msIdentity;
            }
            internal set
            {
                this.msIdentity = value;
            }
        }
        /// <summary>
        /// The optional 'EMM cause' Information Element.
        /// </summary>
        public IeEmmCause OptionalEmmCause
        {
            get
            {
                return this.emmCause;
            }
            internal set
            {
                this.emmCause = value;
            }
        }
        /// <summary>
        /// The optional 'T3402' Information Element.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeGprsTimer OptionalT3402
        {
            get
            {
                return this.t3402;
            }
            internal set
            {
                this.t3402 = value;
            }
        }
        /// <summary>
        /// The optional 'T3423' Information Element.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeGprsTimer OptionalT3423
        {
            get
            {
                return this.t3423;
            }
            internal set
            {
                this.t3423 = value;
            }
        }
        /// <summary>
        /// The optional 'equivalent PLMNs' Information Element.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeNasPlmnList OptionalEquivalentPlmns
        {
            get
            {
                return this.equivalentPlmns;
            }
            internal set
            {
                this.equivalentPlmns = value;
            }
        }
        /// <summary>
        /// The optional 'emergency number list' Information Element.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeEmergencyNumberList OptionalEmergencyNumberList
        {
            get
            {
                return this.emergencyNumberList;
            }
            internal set
            {
                this.emergencyNumberList = value;
            }
        }
        /// <summary>
        /// The optional 'EPS network feature support' Information Element.
        /// </summary>
        public IeEpsNetworkFeatureSupport OptionalEpsNetworkFeatureSupport
        {
            get
            {
                return this.epsNetworkFeatureSupport;
            }
            internal set
            {
                this.epsNetworkFeatureSupport = value;
            }
        }
        /// <summary>
        /// The optional 'additional update result' Information Element.
        /// </summary>
        public IeAdditionalUpdateResult OptionalAdditionalUpdateResult
        {
            get
            {
                return this.additionalUpdateResult;
            }
            internal set
            {
                this.additionalUpdateResult = value;
            }
        }
        /// <summary>
        /// The optional 'T3412 extended value' Information Element.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeGprsTimer3 OptionalT3412ExtendedValue
        {
            get
            {
                return this.t3412ExtendedValue;
            }
            internal set
            {
                this.t3412ExtendedValue = value;
            }
        }
        protected override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                         NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.Move(4);
            IeEpsAttachResult epsAttachResult = new IeEpsAttachResult();
            epsAttachResult.Decode(frame, cursor, context);
            this.EpsAttachResult = epsAttachResult;
            NORRIRA.Decoder.Messages.L3.IeGprsTimer t3412Value = new NORRIRA.Decoder.Messages.L3.IeGprsTimer();
            t3412Value.Decode(frame, cursor, context);
            this.T3412Value = t3412Value;
            IeTrackingAreaIdentityList taiList = new IeTrackingAreaIdentityList();
            taiList.Decode(frame, cursor, context);
            this.TaiList = taiList;
            NORRIRA.Decoder.Messages.SharedUtility.IeESMMessageContainer esmMessageContainer = new NORRIRA.Decoder.Messages.SharedUtility.IeESMMessageContainer();
            esmMessageContainer.Decode(frame, cursor, context);
            this.EsmMessageContainer = esmMessageContainer;

            bool flag = false;
            while (!(flag)) {
                if (((this.OptionalGuti == null) 
                            && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x50U))) {
                    IeEpsMobileIdentity guti = new IeEpsMobileIdentity();
                    guti.Decode(frame, cursor, context);
                    this.OptionalGuti = guti;
                }
                else {
                    if (((this.OptionalLai == null) 
                                && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x13U))) {
                        NORRIRA.Decoder.Messages.L3.IeLocationAreaIdentification lai = new NORRIRA.Decoder.Messages.L3.IeLocationAreaIdentification();
                        lai.Decode(frame, cursor, context);
                        this.OptionalLai = lai;
                    }
                    else {
                        if (((this.OptionalMsIdentity == null) 
                                    && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x23U))) {
                            NORRIRA.Decoder.Messages.L3.IeMobileIdentity msIdentity = new NORRIRA.Decoder.Messages.L3.IeMobileIdentity();
                            msIdentity.Decode(frame, cursor, context);
                            this.OptionalMsIdentity = msIdentity;
                        }
                        else {
                            if (((this.OptionalEmmCause == null) 
                                        && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x53U))) {
                                IeEmmCause emmCause = new IeEmmCause();
                                emmCause.Decode(frame, cursor, context);
                                this.OptionalEmmCause = emmCause;
                            }
                            else {
                                if (((this.OptionalT3402 == null) 
                                            && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x17U))) {
                                    NORRIRA.Decoder.Messages.L3.IeGprsTimer t3402 = new NORRIRA.Decoder.Messages.L3.IeGprsTimer();
                                    t3402.Decode(frame, cursor, context);
                                    this.OptionalT3402 = t3402;
                                }
                                else {
                                    if (((this.OptionalT3423 == null) 
                                                && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x59U))) {
                                        NORRIRA.Decoder.Messages.L3.IeGprsTimer t3423 = new NORRIRA.Decoder.Messages.L3.IeGprsTimer();
                                        t3423.Decode(frame, cursor, context);
                                        this.OptionalT3423 = t3423;
                                    }
                                    else {
                                        if (((this.OptionalEquivalentPlmns == null) 
                                                    && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x4AU))) {
                                            NORRIRA.Decoder.Messages.L3.IeNasPlmnList equivalentPlmns = new NORRIRA.Decoder.Messages.L3.IeNasPlmnList();
                                            equivalentPlmns.Decode(frame, cursor, context);
                                            this.OptionalEquivalentPlmns = equivalentPlmns;
                                        }
                                        else {
                                            if (((this.OptionalEmergencyNumberList == null) 
                                                        && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x34U))) {
                                                NORRIRA.Decoder.Messages.L3.IeEmergencyNumberList emergencyNumberList = new NORRIRA.Decoder.Messages.L3.IeEmergencyNumberList();
                                                emergencyNumberList.Decode(frame, cursor, context);
                                                this.OptionalEmergencyNumberList = emergencyNumberList;
                                            }
                                            else {
                                                if (((this.OptionalEpsNetworkFeatureSupport == null) 
                                                            && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x64U))) {
                                                    IeEpsNetworkFeatureSupport epsNetworkFeatureSupport = new IeEpsNetworkFeatureSupport();
                                                    epsNetworkFeatureSupport.Decode(frame, cursor, context);
                                                    this.OptionalEpsNetworkFeatureSupport = epsNetworkFeatureSupport;
                                                }
                                                else {
                                                    if (((this.OptionalAdditionalUpdateResult == null) 
                                                                && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 15U))) {
                                                        IeAdditionalUpdateResult additionalUpdateResult = new IeAdditionalUpdateResult();
                                                        additionalUpdateResult.Decode(frame, cursor, context);
                                                        this.OptionalAdditionalUpdateResult = additionalUpdateResult;
                                                    }
                                                    else {
                                                        if (((this.OptionalT3412ExtendedValue == null) 
                                                                    && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x5EU))) {
                                                            NORRIRA.Decoder.Messages.L3.IeGprsTimer3 t3412ExtendedValue = new NORRIRA.Decoder.Messages.L3.IeGprsTimer3();
                                                            t3412ExtendedValue.Decode(frame, cursor, context);
                                                            this.OptionalT3412ExtendedValue = t3412ExtendedValue;
                                                        }
                                                        else { flag = true; } } } } } } } } } } }
            }
            return;
        }
    }
}
