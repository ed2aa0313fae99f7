namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    using L3 = NORRIRA.Decoder.Messages.L3;
    using HierarchyManager = NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager;

    [Serializable]
    [DisplayName("Authentication Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LTE_NAS_Message_AuthenticationFailure)]
    [ParentMessage(new byte[] { 7, 0x5c }, typeof(EpsMmMessage))]
#if V2_CODE_ANALYSIS 
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
#endif
    public class LteAuthenticationFailure : EpsMmMessage
    {
        #region Private Fields

        /// <summary>
        /// Private field for storing EMM Cause
        /// </summary>
        private IeEmmCause io;

        /// <summary>
        /// Private field for storing Authentication Failure Parameter
        /// </summary>
        private L3.IeAuthenticationFailureParameter ip;

        #endregion
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LteAuthenticationFailure));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LteAuthenticationFailure(identity, data);
        }

        protected LteAuthenticationFailure(MessageIdentity identity, Frame data)
            : base(identity, data) { }

        #region Public Properties
        /// <summary>
        /// This property is used to get or set the EMM Cause IE of Authentication Failure message
        /// </summary>
        public IeEmmCause EmmCause
        {
            get
            {
                return io;
            }
            internal set
            {
                io = value;
            }
        }
        /// <summary>
        /// This property is used to get or set the Authentication Failure Parameter IE of Authentication Failure message
        /// </summary>        
        public L3.IeAuthenticationFailureParameter OptionalAuthenticationFailureParameter
        {
            get
            {
                return ip;
            }
            internal set
            {
                ip = value;
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// This method is used to decode the contents of Authentication Failure message
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeEmmCause emmCause = new IeEmmCause();
            emmCause.Decode(frame, cursor, context);
            EmmCause = emmCause;

            while (OptionalAuthenticationFailureParameter == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x30u))
            {
                L3.IeAuthenticationFailureParameter optionalAuthenticationFailureParameter = new L3.IeAuthenticationFailureParameter();
                optionalAuthenticationFailureParameter.Decode(frame, cursor, context);
                OptionalAuthenticationFailureParameter = optionalAuthenticationFailureParameter;
            }
        }
        #endregion
    }

    [Serializable]
    [DisplayName("Extended Service Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LTE_NAS_Message_ExtendedServiceRequest)]
    [ParentMessage(new byte[] { 7, 0x4C }, typeof(EpsMmMessage))]
#if V2_CODE_ANALYSIS 
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
#endif
    public partial class ExtendedServiceRequest : EpsMmMessage
    {
        #region Private Fields

        /// <summary>
        /// Private field for storing NAS Key Set Identifier IE
        /// </summary>
        private IeNasKeySetIdentifier iq;
        /// <summary>
        /// Private field for storing EPS Mobility Management Service Type IE
        /// </summary>
        private IeEpsMmServiceType ir;
        /// <summary>
        /// Private field for storing M-TMSI IE
        /// </summary>
        private L3.IeMobileIdentity it;
        /// <summary>
        /// Private field for storing CSFB response IE
        /// </summary>
        private IeCsfbResponse iu;
        /// <summary>
        /// Private field for storing EPS Bearer Context Status IE
        /// </summary>
        private IeEpsBearerContextStatus iv;
        /// <summary>
        /// Private field for storing Device properties IE
        /// </summary>
        private L3.IeDeviceProperties iw;

        #endregion
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ExtendedServiceRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ExtendedServiceRequest(identity, data);
        }

        #region Public Properties
        /// <summary>
        /// This property is used to get or set the NAS Key Set Identifier IE of Extended Service Request message
        /// </summary>
        public IeNasKeySetIdentifier NasKeySetIdentifier
        {
            get
            {
                return iq;
            }
            internal set
            {
                iq = value;
            }
        }
        /// <summary>
        /// This property is used to get or set the EPS Mobility Management Service Type IE of Extended Service Request message
        /// </summary>
        public IeEpsMmServiceType ServiceType
        {
            get
            {
                return ir;
            }
            internal set
            {
                ir = value;
            }
        }
        /// <summary>
        /// This property is used to get or set the M-TMSI IE of Extended Service Request message
        /// </summary>
        public L3.IeMobileIdentity Mtmsi
        {
            get
            {
                return it;
            }
            internal set
            {
                it = value;
            }
        }
        /// <summary>
        /// This property is used to get or set the CSFB response IE of Extended Service Request message
        /// </summary>
        public IeCsfbResponse OptionalCsfbResponse
        {
            get
            {
                return iu;
            }
            internal set
            {
                iu = value;
            }
        }
        /// <summary>
        /// This property is used to get or set the EPS Bearer Context Status IE of Extended Service Request message
        /// </summary>        
        public IeEpsBearerContextStatus OptionalEpsBearerContextStatus
        {
            get
            {
                return iv;
            }
            internal set
            {
                iv = value;
            }
        }

        /// <summary>
        /// This property is used to get or set the Device properties IE of Extended Service Request message
        /// </summary>
        public L3.IeDeviceProperties OptionalDeviceProperties
        {
            get
            {
                return iw;
            }
            internal set
            {
                iw = value;
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// This method is used to decode the contents of Extended Service Request message
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeNasKeySetIdentifier nasKeySetIdentifier = new IeNasKeySetIdentifier();
            nasKeySetIdentifier.Decode(frame, cursor, context);
            NasKeySetIdentifier = nasKeySetIdentifier;

            IeEpsMmServiceType serviceType = new IeEpsMmServiceType();
            serviceType.Decode(frame, cursor, context);
            ServiceType = serviceType;

            L3.IeMobileIdentity mtmsi = new L3.IeMobileIdentity();
            mtmsi.Decode(frame, cursor, context);
            Mtmsi = mtmsi;

            while (OptionalCsfbResponse == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 0x0Bu) || OptionalEpsBearerContextStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x57u) || OptionalDeviceProperties == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 0x0Du))
            {
                if (OptionalCsfbResponse == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 0x0Bu))
                {
                    IeCsfbResponse optionalCsfbResponse = new IeCsfbResponse();
                    optionalCsfbResponse.Decode(frame, cursor, context);
                    OptionalCsfbResponse = optionalCsfbResponse;
                }
                else if (OptionalEpsBearerContextStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x57u))
                {
                    IeEpsBearerContextStatus optionalEpsBearerContextStatus = new IeEpsBearerContextStatus();
                    optionalEpsBearerContextStatus.Decode(frame, cursor, context);
                    OptionalEpsBearerContextStatus = optionalEpsBearerContextStatus;
                }
                else
                {
                    L3.IeDeviceProperties optionalDeviceProperties = new L3.IeDeviceProperties();
                    optionalDeviceProperties.Decode(frame, cursor, context);
                    OptionalDeviceProperties = optionalDeviceProperties;
                }
            }
        }
        #endregion
    }

    [Serializable]
    [DisplayName("Detach Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LTE_NAS_Message_DetachRequest)]
    [ParentMessage(new byte[] { 7, 0x45 }, typeof(EpsMmMessage))]
#if V2_CODE_ANALYSIS 
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
#endif
    public class DetachRequest : EpsMmMessage
    {
        #region Private Fields

        /// <summary>
        /// This field stores the information of Uplink branch of Detach Request message
        /// </summary>
        private TagUplink ix;
        /// <summary>
        /// This field stores the information of Downlink branch of Detach Request message
        /// </summary>
        private TagDownlink iy;

        #endregion
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DetachRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DetachRequest(identity, data);
        }

        protected DetachRequest(MessageIdentity identity, Frame data)
            : base(identity, data) { }

        #region Public Properties
        /// <summary>
        /// This property is used to get or set the optional Uplink branch of Detach request message
        /// </summary>
        public TagUplink OptionalUplink
        {
            get
            {
                return ix;
            }
            internal set
            {
                ix = value;
            }
        }
        /// <summary>
        /// This property is used to get or set the optional Downlink branch of Detach request message
        /// </summary>        
        public TagDownlink OptionalDownlink
        {
            get
            {
                return iy;
            }
            internal set
            {
                iy = value;
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// This method is used to decode the contents of Detach Request message
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            if (context.Direction == MessageDirection.Uplink)
            {
                TagUplink optionalUplink = new TagUplink();
                optionalUplink.Decode(frame, cursor, context);
                OptionalUplink = optionalUplink;
            }
            else
            {
                TagDownlink optionalDownlink = new TagDownlink();
                optionalDownlink.Decode(frame, cursor, context);
                OptionalDownlink = optionalDownlink;
            }
        }

        /// <summary>
        /// This class is used to define Uplink branch of Detach Request message
        /// </summary>
#if V2_CODE_ANALYSYS
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Contract compilation")]
#endif
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagUplink
        {
            #region Private Fields

            /// <summary>
            /// Private field for storing NAS key set identifier IE
            /// </summary>
            private IeNasKeySetIdentifier iz;
            /// <summary>
            /// Private field for storing Detach type IE
            /// </summary>
            private IeDetachType ja;
            /// <summary>
            /// Private field for storing EPS Mobile Identity IE
            /// </summary>
            private IeEpsMobileIdentity jb;

            #endregion
            public TagUplink() { }
            #region Public Properties
            /// <summary>
            /// This property is used to get or set the NAS Key Set Identifier IE of uplink branch
            /// </summary>
            public IeNasKeySetIdentifier NasKeySetIdentifier
            {
                get
                {
                    return iz;
                }
                internal set
                {
                    iz = value;
                }
            }
            /// <summary>
            /// This property is used to get or set the Detach type IE of uplink branch
            /// </summary>
            public IeDetachType DetachType
            {
                get
                {
                    return ja;
                }
                internal set
                {
                    ja = value;
                }
            }
            /// <summary>
            /// This property is used to get or set the EPS Mobile Identity IE of uplink branch
            /// </summary>
            public IeEpsMobileIdentity EpsMobileIdentity
            {
                get
                {
                    return jb;
                }
                internal set
                {
                    jb = value;
                }
            }
            #endregion
            /// <summary>
            /// This method is used to decode the contents of Uplink branch of Detach Request message
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeNasKeySetIdentifier nasKeySetIdentifier = new IeNasKeySetIdentifier();
                nasKeySetIdentifier.Decode(frame, cursor, context);
                NasKeySetIdentifier = nasKeySetIdentifier;

                IeDetachType detachType = new IeDetachType();
                detachType.Decode(frame, cursor, context);
                DetachType = detachType;

                IeEpsMobileIdentity epsMobileIdentity = new IeEpsMobileIdentity();
                epsMobileIdentity.Decode(frame, cursor, context);
                EpsMobileIdentity = epsMobileIdentity;
            }
        }
        /// <summary>
        /// This class is used to define Downlink branch of Detach Request message
        /// </summary>
#if V2_CODE_ANALYSYS
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Contract compilation")]
#endif
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDownlink
        {
            #region Private Fields

            /// <summary>
            /// This field stores Detach Type IE
            /// </summary>
            private IeDetachType jc;
            /// <summary>
            /// This field stores EMM Cause IE
            /// </summary>
            private IeEmmCause jd;

            #endregion
            public TagDownlink() { }
            #region Public Properties
            /// <summary>
            /// This property is used to get or set the Detach Type IE of downlink branch
            /// </summary>        
            public IeDetachType DetachType
            {
                get
                {
                    return jc;
                }
                internal set
                {
                    jc = value;
                }
            }
            /// <summary>
            /// This property is used to get or set the optional EMM Cause IE of downlink branch
            /// </summary>        
            public IeEmmCause OptionalEmmCause
            {
                get
                {
                    return jd;
                }
                internal set
                {
                    jd = value;
                }
            }
            #endregion
            /// <summary>
            /// This method is used to decode the contents of Downlink branch of DetachRequest message
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(4);

                IeDetachType detachType = new IeDetachType();
                detachType.Decode(frame, cursor, context);
                DetachType = detachType;

                while (OptionalEmmCause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x53u))
                {
                    IeEmmCause optionalEmmCause = new IeEmmCause();
                    optionalEmmCause.Decode(frame, cursor, context);
                    OptionalEmmCause = optionalEmmCause;
                }
            }
        }
        #endregion
    }

    [Serializable]
    [DisplayName("Tracking Area Update Reject")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LTE_NAS_Message_TrackingAreaUpdateReject)]
    [ParentMessage(new byte[] { 7, 0x4B }, typeof(EpsMmMessage))]
#if V2_CODE_ANALYSIS 
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
#endif
    public partial class TrackingAreaUpdateReject : EpsMmMessage
    {
        #region Private Fields

        /// <summary>
        /// Private field for storing EMM Cause
        /// </summary>
        private IeEmmCause je;
        /// <summary>
        /// Private field for storing GPRS Timer 2
        /// </summary>
        private L3.IeGprsTimer2 jf;

        #endregion
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TrackingAreaUpdateReject));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TrackingAreaUpdateReject(identity, data);
        }

        #region Public Properties
        /// <summary>
        /// This property is used to get or set the EMM Cause IE of Tracking Area Update Reject message
        /// </summary>
        public IeEmmCause EmmCause
        {
            get
            {
                return je;
            }
            internal set
            {
                je = value;
            }
        }
        /// <summary>
        /// This property is used to get or set the Optional T3346 Value IE of Tracking Area Update Reject message
        /// </summary>        
        public L3.IeGprsTimer2 OptionalT3346Value
        {
            get
            {
                return jf;
            }
            internal set
            {
                jf = value;
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// This method is used to decode the contents of Tracking Area Update Reject message
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeEmmCause emmCause = new IeEmmCause();
            emmCause.Decode(frame, cursor, context);
            EmmCause = emmCause;

            while (OptionalT3346Value == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x5Fu))
            {
                L3.IeGprsTimer2 optionalT3346Value = new L3.IeGprsTimer2();
                optionalT3346Value.Decode(frame, cursor, context);
                OptionalT3346Value = optionalT3346Value;
            }
        }
        #endregion
    }
}
