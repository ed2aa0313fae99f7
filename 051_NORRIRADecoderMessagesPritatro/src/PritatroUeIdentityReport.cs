using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable]
    [Message(MessageIdentity.EMPSL_UE_IDENTITY_REPORT)]
    [ParentMessage(new ushort[] { (ushort)MessageGroupIdentity.EMPSL_NEW_FORMAT, (ushort)(MessageGroupIdentity.EMPSL_ENGINE + MessageGroupIdentity.EMPSL_ENGINE_SUB_GENERAL_INFORMATION + MessageIdentity.EMPSL_GENERAL_INFORMATION_UE_IDENTITY_REPORT) }, typeof(PritatroGeneralFormatMessage))]
    [DisplayName("UE Identity Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PritatroUeIdentityReport : PritatroGeneralFormatMessage
    {
        #region Members

        IeAsciiString_8bit m_imsi;
        IeAsciiString_8bit m_imei;
        Byte m_preferredRat;
        TagV5 m_optionalV5;
        TagVER_05_MINUS m_optionalVer05Minus;
        IeTextString_UCS2 m_mcuSoftwareVersion;
        UInt16 m_dspSoftwareVersion;
        IeAsciiString_8bit m_flexFileVersion;
        TagV5_ADDS m_optionalV5Adds;
        IeStopSyncPattern m_stopSyncPattern;

        #endregion

        #region Helper Methods

        protected static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroUeIdentityReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {

            return new PritatroUeIdentityReport(identity, data);
        }

        protected PritatroUeIdentityReport(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
        {

        }

        #endregion

        #region Information Elements

        public IeAsciiString_8bit IMSI
        {
            get
            {

                return m_imsi;
            }

            internal set
            {

                m_imsi = value;
            }
        }

        public IeAsciiString_8bit IMEI
        {
            get
            {

                return m_imei;
            }

            internal set
            {

                m_imei = value;
            }
        }

        public Byte PreferredRat
        {
            get
            {

                return m_preferredRat;
            }

            internal set
            {

                m_preferredRat = value;
            }
        }

        public TagV5 OptionalV5
        {
            get
            {

                return m_optionalV5;
            }

            internal set
            {

                m_optionalV5 = value;
            }
        }

        public TagVER_05_MINUS OptionalVER_05_MINUS
        {
            get
            {

                return m_optionalVer05Minus;
            }

            internal set
            {

                m_optionalVer05Minus = value;
            }
        }

        public IeTextString_UCS2 mcuSoftwareVersion
        {
            get
            {

                return this.m_mcuSoftwareVersion;
            }

            internal set
            {
                this.m_mcuSoftwareVersion = value;
            }
        }

        public UInt16 DspSoftwareVersion
        {
            get
            {

                return this.m_dspSoftwareVersion;
            }

            internal set
            {
                this.m_dspSoftwareVersion = value;
            }
        }

        public IeAsciiString_8bit flexFileVersion
        {
            get
            {

                return this.m_flexFileVersion;
            }

            internal set
            {
                this.m_flexFileVersion = value;
            }
        }

        public TagV5_ADDS OptionalV5_ADDS
        {
            get
            {

                return this.m_optionalV5Adds;
            }

            internal set
            {
                this.m_optionalV5Adds = value;
            }
        }

        public IeStopSyncPattern stopSyncPattern
        {
            get
            {

                return this.m_stopSyncPattern;
            }

            internal set
            {
                this.m_stopSyncPattern = value;
            }
        }

        #endregion

        #region Decoder Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            base.DecodeMessage(frame, cursor, context);

            IeAsciiString_8bit _IMSI = new IeAsciiString_8bit();
            _IMSI.Decode(frame, cursor, context, (UInt16)15);
            this.IMSI = _IMSI;

            IeAsciiString_8bit _IMEI = new IeAsciiString_8bit();
            _IMEI.Decode(frame, cursor, context, (UInt16)15);
            this.IMEI = _IMEI;

            this.PreferredRat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.PreferredRat > 3)
            {
                context.AddRangeFaultWarning(FineGrainedFaultWarnings.WMIEVALUE, this.PreferredRat, Messages.StdMessageText.CHECK_SPEC_COMPLIANCE, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (this.ProtocolVersionNrMajor >= 4)
            {
                TagV5 _TagV5 = new TagV5();
                _TagV5.Decode(frame, cursor, context);
                this.OptionalV5 = _TagV5;
            }
            else
            {
                TagVER_05_MINUS _TagVER_05_MINUS = new TagVER_05_MINUS();
                _TagVER_05_MINUS.Decode(frame, cursor, context);
                this.OptionalVER_05_MINUS = _TagVER_05_MINUS;
            }

            IeTextString_UCS2 _mcuSoftwareVersion = new IeTextString_UCS2();
            _mcuSoftwareVersion.Decode(frame, cursor, context, (Byte)80);
            this.mcuSoftwareVersion = _mcuSoftwareVersion;
            this.DspSoftwareVersion = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            IeAsciiString_8bit _flexFileVersion = new IeAsciiString_8bit();
            _flexFileVersion.Decode(frame, cursor, context, (UInt16)80);
            this.flexFileVersion = _flexFileVersion;

            // V5 ADDS!
            if (this.ProtocolVersionNrMajor >= 4)
            {
                TagV5_ADDS _TagV5_ADDS = new TagV5_ADDS();
                _TagV5_ADDS.Decode(frame, cursor, context);
                this.OptionalV5_ADDS = _TagV5_ADDS;
            }

            IeStopSyncPattern _stopSyncPattern = new IeStopSyncPattern();
            _stopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = _stopSyncPattern;
        }

        #endregion

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagV5
        {
            #region Members - V5

            Byte m_currentBands;

            #endregion

            #region Information Elements - V5

            public Byte CurrentBands
            {
                get
                {

                    return this.m_currentBands;
                }

                internal set
                {
                    this.m_currentBands = value;
                }
            }

            #endregion

            #region Decoder methods - V5

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                this.CurrentBands = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.CurrentBands > 8)
                {
                    context.AddRangeFaultWarning(FineGrainedFaultWarnings.WMIEVALUE, this.CurrentBands, Messages.StdMessageText.CHECK_SPEC_COMPLIANCE, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
            }

            #endregion
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVER_05_MINUS
        {
            #region Decoder methods - V5 MINUS

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                cursor.Move(8);
            }

            #endregion
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagV5_ADDS
        {
            #region Members - V5 ADDS
            IeAsciiString_8bit m_netMonVersion;
            IeTextString_UCS2 m_mobileModelId;
            UInt16 m_gsmBandCapabilities;
            UInt16 m_wcdmaBandCapabilities;
            #endregion

            #region Information Elements - V5 ADDS
            public IeAsciiString_8bit NetMonVersion
            {
                get
                {

                    return this.m_netMonVersion;
                }

                internal set
                {
                    this.m_netMonVersion = value;
                }
            }


            public IeTextString_UCS2 MobileModelId
            {
                get
                {

                    return this.m_mobileModelId;
                }

                internal set
                {
                    this.m_mobileModelId = value;
                }
            }

            public UInt16 GSMBandCapabilities
            {
                get
                {

                    return this.m_gsmBandCapabilities;
                }

                internal set
                {
                    this.m_gsmBandCapabilities = value;
                }
            }

            public UInt16 WcdmaBandCapabilities
            {
                get
                {

                    return this.m_wcdmaBandCapabilities;
                }

                internal set
                {
                    this.m_wcdmaBandCapabilities = value;
                }
            }

            #endregion

            #region Decoder methods - V5 ADDS

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                IeAsciiString_8bit _NetMonVersion = new IeAsciiString_8bit();
                _NetMonVersion.Decode(frame, cursor, context, 40);
                this.NetMonVersion = _NetMonVersion;

                IeTextString_UCS2 _MobileModelId = new IeTextString_UCS2();
                _MobileModelId.Decode(frame, cursor, context, 34);
                this.MobileModelId = _MobileModelId;

                this.GSMBandCapabilities = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.WcdmaBandCapabilities = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }

            #endregion
        }
    }
}
