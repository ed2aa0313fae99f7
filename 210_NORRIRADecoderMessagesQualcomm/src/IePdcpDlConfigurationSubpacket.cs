using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePdcpDlConfigurationSubpacket
    {
        private ReadOnlyCollection<byte> m_releasedRbsConfigurationIndex;
        private ReadOnlyCollection<AddedOrModifiedRbsElement> m_addedOrModifiedRbs;
        private ReadOnlyCollection<ActiveRadioBearersElement> m_activeRadioBearers;
        private IeDummyIE m_optionalUnhandledVersion;
        private LtePdcpConfigurationReason m_configurationReason;
        private SrbCipherAlgorithm m_srbCipherAlgorithm;
        private byte m_srbCipherKeyIndex;
        private SrbIntegrityAlgorithm m_srbIntegrityAlgorithm;
        private byte m_srbIntegrityKeyIndex;
        private SrbCipherAlgorithm m_drbCipherAlgorithm;
        private byte m_drbCipherKeyIndex;
        private byte m_arraySize;
        private byte m_numReleasedRb;
        private byte m_numberOfAddedOrModifiedRb;
        private byte m_numActiveRb;
        public IeDummyIE OptionalUnhandledVersion
        {
            get
            {
                return m_optionalUnhandledVersion;
            }

            internal set
            {
                m_optionalUnhandledVersion = value;
            }
        }

        public LtePdcpConfigurationReason ConfigurationReason
        {
            get
            {
                return m_configurationReason;
            }

            internal set
            {
                m_configurationReason = value;
            }
        }

        public SrbCipherAlgorithm SrbCipherAlgorithm
        {
            get
            {
                return m_srbCipherAlgorithm;
            }

            internal set
            {
                m_srbCipherAlgorithm = value;
            }
        }

        public byte SrbCipherKeyIndex
        {
            get
            {
                return m_srbCipherKeyIndex;
            }

            internal set
            {
                m_srbCipherKeyIndex = value;
            }
        }

        public SrbIntegrityAlgorithm SrbIntegrityAlgorithm
        {
            get
            {
                return m_srbIntegrityAlgorithm;
            }

            internal set
            {
                m_srbIntegrityAlgorithm = value;
            }
        }

        public byte SrbIntegrityKeyIndex
        {
            get
            {
                return m_srbIntegrityKeyIndex;
            }

            internal set
            {
                m_srbIntegrityKeyIndex = value;
            }
        }

        public SrbCipherAlgorithm DrbCipherAlgorithm
        {
            get
            {
                return m_drbCipherAlgorithm;
            }

            internal set
            {
                m_drbCipherAlgorithm = value;
            }
        }

        public byte DrbCipherKeyIndex
        {
            get
            {
                return m_drbCipherKeyIndex;
            }

            internal set
            {
                m_drbCipherKeyIndex = value;
            }
        }

        public byte ArraySize
        {
            get
            {
                return m_arraySize;
            }

            internal set
            {
                m_arraySize = value;
            }
        }

        public byte NumReleasedRb
        {
            get
            {
                return m_numReleasedRb;
            }

            internal set
            {
                m_numReleasedRb = value;
            }
        }

        public ReadOnlyCollection<byte> ReleasedRbsConfigurationIndex
        {
            get
            {
                if ((m_releasedRbsConfigurationIndex == null))
                {
                    m_releasedRbsConfigurationIndex = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return m_releasedRbsConfigurationIndex;
            }

            internal set
            {
                m_releasedRbsConfigurationIndex = value;
            }
        }

        public byte NumberOfAddedOrModifiedRb
        {
            get
            {
                return m_numberOfAddedOrModifiedRb;
            }

            internal set
            {
                m_numberOfAddedOrModifiedRb = value;
            }
        }

        public ReadOnlyCollection<AddedOrModifiedRbsElement> AddedOrModifiedRbs
        {
            get
            {
                if ((m_addedOrModifiedRbs == null))
                {
                    m_addedOrModifiedRbs = new ReadOnlyCollection<AddedOrModifiedRbsElement>(new List<AddedOrModifiedRbsElement>());
                }

                return m_addedOrModifiedRbs;
            }

            internal set
            {
                m_addedOrModifiedRbs = value;
            }
        }

        public byte NumActiveRb
        {
            get
            {
                return m_numActiveRb;
            }

            internal set
            {
                m_numActiveRb = value;
            }
        }

        public ReadOnlyCollection<ActiveRadioBearersElement> ActiveRadioBearers
        {
            get
            {
                if ((m_activeRadioBearers == null))
                {
                    m_activeRadioBearers = new ReadOnlyCollection<ActiveRadioBearersElement>(new List<ActiveRadioBearersElement>());
                }

                return m_activeRadioBearers;
            }

            internal set
            {
                m_activeRadioBearers = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            if ((SubpacketVersion > 2))
            {
                IeDummyIE OptionalUnhandledVersion = new IeDummyIE();
                OptionalUnhandledVersion.Decode(frame, cursor, context);
                this.OptionalUnhandledVersion = OptionalUnhandledVersion;
                return;
            }

            int ConfigurationReasonI = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            this.ConfigurationReason = ((LtePdcpConfigurationReason)(ConfigurationReasonI));
            int SrbCipherAlgorithmI = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            this.SrbCipherAlgorithm = ((SrbCipherAlgorithm)(SrbCipherAlgorithmI));
            this.SrbCipherKeyIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int SrbIntegrityAlgorithmI = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            this.SrbIntegrityAlgorithm = ((SrbIntegrityAlgorithm)(SrbIntegrityAlgorithmI));
            this.SrbIntegrityKeyIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int DrbCipherAlgorithmI = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            this.DrbCipherAlgorithm = ((SrbCipherAlgorithm)(DrbCipherAlgorithmI));
            this.DrbCipherKeyIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ArraySize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumReleasedRb = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((this.ArraySize * 8));
            try
            {
                List<byte> TempReleasedRbsConfigurationIndex;
                if ((this.NumReleasedRb > 256))
                {
                    TempReleasedRbsConfigurationIndex = new List<byte>(256);
                }
                else
                {
                    TempReleasedRbsConfigurationIndex = new List<byte>(this.NumReleasedRb);
                }

                int IctrSequence = 0;
                while (((IctrSequence < 256) 
                            && (IctrSequence < this.NumReleasedRb)))
                {
                    TempReleasedRbsConfigurationIndex.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    IctrSequence = (IctrSequence + 1);
                }

                this.ReleasedRbsConfigurationIndex = new ReadOnlyCollection<byte>(TempReleasedRbsConfigurationIndex);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            this.NumberOfAddedOrModifiedRb = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((this.ArraySize * 16));
            try
            {
                List<AddedOrModifiedRbsElement> TempAddedOrModifiedRbs;
                if ((this.NumberOfAddedOrModifiedRb > 256))
                {
                    TempAddedOrModifiedRbs = new List<AddedOrModifiedRbsElement>(256);
                }
                else
                {
                    TempAddedOrModifiedRbs = new List<AddedOrModifiedRbsElement>(this.NumberOfAddedOrModifiedRb);
                }

                int IctrSequence = 0;
                while (((IctrSequence < 256) 
                            && (IctrSequence < this.NumberOfAddedOrModifiedRb)))
                {
                    AddedOrModifiedRbsElement temp = new AddedOrModifiedRbsElement();
                    temp.Decode(frame, cursor, context);
                    TempAddedOrModifiedRbs.Add(temp);
                    IctrSequence = (IctrSequence + 1);
                }

                this.AddedOrModifiedRbs = new ReadOnlyCollection<AddedOrModifiedRbsElement>(TempAddedOrModifiedRbs);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            this.NumActiveRb = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<ActiveRadioBearersElement> TempActiveRadioBearers;
            if ((this.NumActiveRb > 256))
            {
                TempActiveRadioBearers = new List<ActiveRadioBearersElement>(256);
            }
            else
            {
                TempActiveRadioBearers = new List<ActiveRadioBearersElement>(this.NumActiveRb);
            }

            int IctrActiveSequence = 0;
            while (((IctrActiveSequence < 256) 
                        && (IctrActiveSequence < this.NumActiveRb)))
            {
                ActiveRadioBearersElement temp = new ActiveRadioBearersElement();
                temp.Decode(frame, cursor, context, SubpacketVersion);
                TempActiveRadioBearers.Add(temp);
                IctrActiveSequence = (IctrActiveSequence + 1);
            }

            this.ActiveRadioBearers = new ReadOnlyCollection<ActiveRadioBearersElement>(TempActiveRadioBearers);
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class AddedOrModifiedRbsElement
        {
            private byte m_radioBearerConfigurationIndex;
            private LteRadioBearerAction m_action;
            public byte RadioBearerConfigurationIndex
            {
                get
                {
                    return m_radioBearerConfigurationIndex;
                }

                internal set
                {
                    m_radioBearerConfigurationIndex = value;
                }
            }

            public LteRadioBearerAction Action
            {
                get
                {
                    return m_action;
                }

                internal set
                {
                    m_action = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RadioBearerConfigurationIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                int ActionI = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                this.Action = ((LteRadioBearerAction)(ActionI));
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ActiveRadioBearersElement
        {
            private byte m_radioBearerId;
            private byte m_radioBearerConfigurationIndex;
            private byte m_epsId;
            private LteRadioBearerMode m_radioBearerMode;
            private LteRadioBearerType m_radioBearerType;
            private byte m_pdcpSnLength;
            private byte m_statusReport;
            private byte m_rohcMaxCid;
            private TagVersion2 m_optionalVersion2;
            private uint m_rohcMask;
            public byte RadioBearerId
            {
                get
                {
                    return m_radioBearerId;
                }

                internal set
                {
                    m_radioBearerId = value;
                }
            }

            public byte RadioBearerConfigurationIndex
            {
                get
                {
                    return m_radioBearerConfigurationIndex;
                }

                internal set
                {
                    m_radioBearerConfigurationIndex = value;
                }
            }

            public byte EpsId
            {
                get
                {
                    return m_epsId;
                }

                internal set
                {
                    m_epsId = value;
                }
            }

            public LteRadioBearerMode RadioBearerMode
            {
                get
                {
                    return m_radioBearerMode;
                }

                internal set
                {
                    m_radioBearerMode = value;
                }
            }

            public LteRadioBearerType RadioBearerType
            {
                get
                {
                    return m_radioBearerType;
                }

                internal set
                {
                    m_radioBearerType = value;
                }
            }

            public byte PdcpSnLength
            {
                get
                {
                    return m_pdcpSnLength;
                }

                internal set
                {
                    m_pdcpSnLength = value;
                }
            }

            public byte StatusReport
            {
                get
                {
                    return m_statusReport;
                }

                internal set
                {
                    m_statusReport = value;
                }
            }

            public byte RohcMaxCid
            {
                get
                {
                    return m_rohcMaxCid;
                }

                internal set
                {
                    m_rohcMaxCid = value;
                }
            }

            public TagVersion2 OptionalVersion2
            {
                get
                {
                    return m_optionalVersion2;
                }

                internal set
                {
                    m_optionalVersion2 = value;
                }
            }

            public uint RohcMask
            {
                get
                {
                    return m_rohcMask;
                }

                internal set
                {
                    m_rohcMask = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
            {
                this.RadioBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.RadioBearerConfigurationIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.EpsId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                int RadioBearerModeI = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                this.RadioBearerMode = ((LteRadioBearerMode)(RadioBearerModeI));
                int RadioBearerTypeI = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                this.RadioBearerType = ((LteRadioBearerType)(RadioBearerTypeI));
                this.PdcpSnLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.StatusReport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.RohcMaxCid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((SubpacketVersion == 2))
                {
                    TagVersion2 OptionalVersion2 = new TagVersion2();
                    OptionalVersion2.Decode(frame, cursor, context);
                    this.OptionalVersion2 = OptionalVersion2;
                }

                this.RohcMask = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersion2
            {
                private byte m_rohcEnabled;
                public byte RohcEnabled
                {
                    get
                    {
                        return m_rohcEnabled;
                    }

                    internal set
                    {
                        m_rohcEnabled = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.RohcEnabled = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
        }
    }
}
