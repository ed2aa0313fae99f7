namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Decoded LTE CAS ESM Status message.
    /// </summary>
    [Message(MessageIdentity.TvpLteCasEsmStatus)]
    [ParentMessage(1361, typeof(TvpMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("LTE CAS ESM Status")]
    public class TvpLteCasEsmStatus : TvpMessage
    {
        #region Private Fields
		// Optional Members

        /// <summary>
        /// The iesmState field
        /// </summary>
        private IeEsmState iesmState;
        /// <summary>
        /// The iebearerContextInformation field
        /// </summary>
        internal List<IeBearerContextInformation> m_optionalBearerContextInformations; 

        /// <summary>
        /// The iepsQoS field
        /// </summary>
        internal List<IeTvpEPSQoS> m_optionalEPSQoSs; 

        /// <summary>
        /// The iepdpQoS field
        /// </summary>
        internal List<IePDPQoS> m_optionalPDPQoSs; 

        /// <summary>
        /// The iepdnConnectionInfo field
        /// </summary>
        internal List<IePdnConnectionInfo> m_optionalPdnConnectionInfos; 

        /// <summary>
        /// The ieaccessPointName field
        /// </summary>
        internal List<IeAccessPointName> m_optionalAccessPointNames; 

        /// <summary>
        /// The ieapn_AMBR field
        /// </summary>
        internal List<IeTvpAPN_AMBR> m_optionalTvpAPN_AMBRs; 

        /// <summary>
        /// The iepdnAddress field
        /// </summary>
        internal List<IeTvpPDNAddress> m_optionalTvpPDNAddresss; 
        #endregion
        
        #region Private Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            #pragma warning disable
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteCasEsmStatus));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            #pragma warning disable
            return new TvpLteCasEsmStatus(identity, data);
        }

        protected TvpLteCasEsmStatus(MessageIdentity identity, Frame data) : base(identity, data)
        {
            #pragma warning disable
        }
        #endregion
        #region Public Properties
        public IeEsmState OptionalesmState
        {
            get
            {
                #pragma warning disable
                return this.iesmState;
            }
            internal set
            {
                #pragma warning disable
                this.iesmState = value;
            }
        }
        public ReadOnlyCollection<IeBearerContextInformation> OptionalBearerContextInformations
        {
            #pragma warning disable
            get
            {
                if (this.m_optionalBearerContextInformations == null)
                    return null;
                else
                    return new ReadOnlyCollection<IeBearerContextInformation>(this.m_optionalBearerContextInformations);
            }
        }
        public ReadOnlyCollection<IeTvpEPSQoS> OptionalEPSQoSs
        {
            #pragma warning disable
            get
            {
                if (this.m_optionalEPSQoSs == null)
                    return null;
                else
                    return new ReadOnlyCollection<IeTvpEPSQoS>(this.m_optionalEPSQoSs);
            }
        }
        public ReadOnlyCollection<IePDPQoS> OptionalPDPQoSs
        {
            #pragma warning disable
            get
            {
                if (this.m_optionalPDPQoSs == null)
                    return null;
                else
                    return new ReadOnlyCollection<IePDPQoS>(this.m_optionalPDPQoSs);
            }
        }
        public ReadOnlyCollection<IePdnConnectionInfo> OptionalPdnConnectionInfos
        {
            #pragma warning disable
            get
            {
                if (this.m_optionalPdnConnectionInfos == null)
                    return null;
                else
                    return new ReadOnlyCollection<IePdnConnectionInfo>(this.m_optionalPdnConnectionInfos);
            }
        }
        public ReadOnlyCollection<IeAccessPointName> OptionalAccessPointNames
        {
            #pragma warning disable
            get
            {
                if (this.m_optionalAccessPointNames == null)
                    return null;
                else
                    return new ReadOnlyCollection<IeAccessPointName>(this.m_optionalAccessPointNames);
            }
        }
        public ReadOnlyCollection<IeTvpAPN_AMBR> OptionalTvpAPN_AMBRs
        {
            #pragma warning disable
            get
            {
                if (this.m_optionalTvpAPN_AMBRs == null)
                    return null;
                else
                    return new ReadOnlyCollection<IeTvpAPN_AMBR>(this.m_optionalTvpAPN_AMBRs);
            }
        }
        public ReadOnlyCollection<IeTvpPDNAddress> OptionalTvpPDNAddresss
        {
            #pragma warning disable
            get
            {
                if (this.m_optionalTvpPDNAddresss == null)
                    return null;
                else
                    return new ReadOnlyCollection<IeTvpPDNAddress>(this.m_optionalTvpPDNAddresss);
            }
        }
        #endregion
        #region Protected Internal Methods for message decoding
        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #pragma warning disable
            base.DecodeMessage(frame, cursor, context);
            bool isComplete = false;
            while (!isComplete)
            {
                if (OptionalesmState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                {
                    this.iesmState = new IeEsmState();
                    this.iesmState.Decode(frame, cursor, context);
                    continue;
                }
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
                {
                    if (m_optionalEPSQoSs == null)
                    {
                        m_optionalEPSQoSs = new List<IeTvpEPSQoS>();
                    }
                    IeTvpEPSQoS ieEPSQoS = new IeTvpEPSQoS();
                    ieEPSQoS.Decode(frame, cursor, context);
                    m_optionalEPSQoSs.Add(ieEPSQoS);
                    continue;
                }
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
                {
                    if (m_optionalPDPQoSs == null)
                    {
                        m_optionalPDPQoSs = new List<IePDPQoS>();
                    }
                    IePDPQoS iePDPQoS = new IePDPQoS();
                    iePDPQoS.Decode(frame, cursor, context);
                    m_optionalPDPQoSs.Add(iePDPQoS);
                    continue;
                }
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10))
                {
                    if (m_optionalPdnConnectionInfos == null)
                    {
                        m_optionalPdnConnectionInfos = new List<IePdnConnectionInfo>();
                    }
                    IePdnConnectionInfo iePdnConnectionInfo = new IePdnConnectionInfo();
                    iePdnConnectionInfo.Decode(frame, cursor, context);
                    m_optionalPdnConnectionInfos.Add(iePdnConnectionInfo);
                    continue;
                }
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                {
                    if (m_optionalBearerContextInformations == null)
                    {
                        m_optionalBearerContextInformations = new List<IeBearerContextInformation>();
                    }
                    IeBearerContextInformation ieBearerContextInformation = new IeBearerContextInformation();
                    ieBearerContextInformation.Decode(frame, cursor, context);
                    m_optionalBearerContextInformations.Add(ieBearerContextInformation);
                    continue;
                }
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11))
                {
                    if (m_optionalAccessPointNames == null)
                    {
                        m_optionalAccessPointNames = new List<IeAccessPointName>();
                    }
                    IeAccessPointName iebearerContextAccessPointName = new IeAccessPointName();
                    iebearerContextAccessPointName.Decode(frame, cursor, context);
                    m_optionalAccessPointNames.Add(iebearerContextAccessPointName);
                    continue;
                }
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 12))
                {
                    if (m_optionalTvpAPN_AMBRs == null)
                    {
                        m_optionalTvpAPN_AMBRs = new List<IeTvpAPN_AMBR>();
                    }
                    IeTvpAPN_AMBR ieapnAMBR = new IeTvpAPN_AMBR();
                    ieapnAMBR.Decode(frame, cursor, context);
                    m_optionalTvpAPN_AMBRs.Add(ieapnAMBR);
                    continue;
                }
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 13))
                {
                    if (m_optionalTvpPDNAddresss == null)
                    {
                        m_optionalTvpPDNAddresss = new List<IeTvpPDNAddress>();
                    }
                    IeTvpPDNAddress iePDNAddress = new IeTvpPDNAddress();
                    iePDNAddress.Decode(frame, cursor, context);
                    m_optionalTvpPDNAddresss.Add(iePDNAddress);
                    continue;
                }
                isComplete = true;
            }
        }
        #endregion
    }
}
