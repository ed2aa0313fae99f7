#pragma warning disable
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [global::System.Serializable()]
    [ParentMessageAttribute(1024, typeof(global::NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [DisplayName("E-PDCP Configuration DL")]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)42530)]
    public class TvpLteLasPdcpConfiguration : global::NORRIRA.Decoder.Messages.BraneNia.TvpMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasPdcpConfiguration));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpLteLasPdcpConfiguration(identity, data);
        }
        protected TvpLteLasPdcpConfiguration(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        internal List<IeLtePdcpConfiguration> m_optionalPdcpConfigurations;
        public ReadOnlyCollection<IeLtePdcpConfiguration> OptionalPdcpConfigurations
        {
            get
            {
                if (this.m_optionalPdcpConfigurations == null)
                {
                    return null;
                }
                return new ReadOnlyCollection<IeLtePdcpConfiguration>(this.m_optionalPdcpConfigurations);
            }
        }
        private IeLtePDCPDLInfo opt_pdcpDLInfo;
        public IeLtePDCPDLInfo OptionalpdcpDLInfo
        {
            get {
              return this.opt_pdcpDLInfo;
            }
            internal set {
              this.opt_pdcpDLInfo = value;
            }
        }
        internal List<IeLtePdcpRBInfo> m_optionalPdcpRBInfo;
        public ReadOnlyCollection<IeLtePdcpRBInfo> OptionalPdcpRBInfo
        {
            get
            {
                if (this.m_optionalPdcpRBInfo == null)
                {
                    return null;
                }
                return new ReadOnlyCollection<IeLtePdcpRBInfo>(this.m_optionalPdcpRBInfo);
            }
        }
        internal List<IeLtePdcpEpsRBMapping> m_optionalPdcpEpsRBMapping;
        public ReadOnlyCollection<IeLtePdcpEpsRBMapping> OptionalPdcpEpsRBMapping
        {
            get
            {
                if (this.m_optionalPdcpEpsRBMapping == null)
                {
                    return null;
                }
                return new ReadOnlyCollection<IeLtePdcpEpsRBMapping>(this.m_optionalPdcpEpsRBMapping);
            }
        }
        private IeShowRemainingBits subm_ShowRemainingBits;
        public IeShowRemainingBits ShowRemainingBits
        {
            get {
              return this.subm_ShowRemainingBits;
            }
            internal set {
              this.subm_ShowRemainingBits = value;
            }
        }
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool endOfMessageReached = false;
            do
            {
                // subm: pdcpConfigurations
                if (global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x0u))
                {
                    if (m_optionalPdcpConfigurations == null) {
                        m_optionalPdcpConfigurations = new List<IeLtePdcpConfiguration>();
                    }
                    IeLtePdcpConfiguration temp = new IeLtePdcpConfiguration();
                    temp.Decode(frame, cursor, context);
                    this.m_optionalPdcpConfigurations.Add(temp);
                }
                // subm: pdcpDLInfo
                else if (this.OptionalpdcpDLInfo == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1u))
                {
                    IeLtePDCPDLInfo temp = new IeLtePDCPDLInfo();
                    temp.Decode(frame, cursor, context);
                    this.OptionalpdcpDLInfo = temp;
                }
                // subm: pdcpRBInfo
                else if (global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x2u))
                {
                    if (m_optionalPdcpRBInfo == null) {
                        m_optionalPdcpRBInfo = new List<IeLtePdcpRBInfo>();
                    }
                    IeLtePdcpRBInfo temp = new IeLtePdcpRBInfo();
                    temp.Decode(frame, cursor, context);
                    this.m_optionalPdcpRBInfo.Add(temp);
                }
                // subm: pdcpEpsRBMappings
                else if (global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x3u))
                {
                    if (m_optionalPdcpEpsRBMapping == null) {
                        m_optionalPdcpEpsRBMapping = new List<IeLtePdcpEpsRBMapping>();
                    }
                    IeLtePdcpEpsRBMapping temp = new IeLtePdcpEpsRBMapping();
                    temp.Decode(frame, cursor, context);
                    this.m_optionalPdcpEpsRBMapping.Add(temp);
                }
                else
                {
                    endOfMessageReached = true;
                }
            }
            while (!endOfMessageReached);
            // subm: ShowRemainingBits
            {
                IeShowRemainingBits temp = new IeShowRemainingBits();
                temp.Decode(frame, cursor, context);
                this.ShowRemainingBits = temp;
            }
        }
    }
} // NORRIRA.Decoder.Messages.BraneNia
