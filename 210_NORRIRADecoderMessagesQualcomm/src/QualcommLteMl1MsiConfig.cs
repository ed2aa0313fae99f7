namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// ML1 MSI Config message received when the UE is instructed by eNB over RRC to read MBSFN configuration or when the Configuration lifetime expires
    /// (MAC_LTE_LOG_ML1_MSI_CONFIG).
    /// </summary>
    [Serializable, DisplayName("LTE ML1 MSI Config")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(0xB1BA, typeof(QualcommLteLogrecordMessage))]
    [Message((MessageIdentity)58392)]
    public class QualcommLteMl1MsiConfig : QualcommLteLogrecordMessage
    {
#pragma warning disable 649

        #region Attributes
        private ReadOnlyCollection<ConfigListElement> m_configList;

        private byte m_version;

        private byte m_numRecords;

        private byte m_maxMtchConfig;

        #endregion
#pragma warning restore 649

        #region Message implementation
        /// <summary>
        /// Checks whether there is a QualcommLteMl1MsiConfig message in the specified data frame at the
        /// bit position given by the cursor. If there is one, a message is created and added to the manager.
        /// The caller is responsible for incrementing the bit position by the length of the message.
        /// </summary>
        /// <param name="manager">Hierarchy manager to add messages to.</param>
        /// <param name="cursor">Indicates which part of the frame is used.</param>
        /// <param name="data">Data frame.</param>
        /// <param name="context">Specifies decoder context.</param>
        /// <returns>The message if one was identified, null otherwise.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMl1MsiConfig));
        }

        /// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">Data frame</param>
        /// <returns>New message.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteMl1MsiConfig(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">Data frame</param>
        protected QualcommLteMl1MsiConfig(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Gets Log packet version. Set to 1.
        /// </summary>
        /// <value>Version number.</value>
        public byte Version
        {
            get
            {
                return m_version;
            }

            internal set
            {
                m_version = value;
            }
        }

        /// <summary>
        /// Gets Number of records.
        /// </summary>
        /// <value>Number of records.</value>
        public byte NumRecords
        {
            get
            {
                return m_numRecords;
            }

            internal set
            {
                m_numRecords = value;
            }
        }

        /// <summary>
        /// Gets Max number of MSI entries per matching.
        /// </summary>
        /// <value>Max Matching Configs.</value>
        public byte MaxMtchConfig
        {
            get
            {
                return m_maxMtchConfig;
            }

            internal set
            {
                m_maxMtchConfig = value;
            }
        }

        /// <summary>
        /// Gets Configuration list.
        /// </summary>
        /// <value>List of configs.</value>
        public ReadOnlyCollection<ConfigListElement> ConfigList
        {
            get
            {
                if (m_configList == null)
                {
                    m_configList = new ReadOnlyCollection<ConfigListElement>(new List<ConfigListElement>());
                }

                return m_configList;
            }

            internal set
            {
                m_configList = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">Frame that is being decoded.</param>
        /// <param name="cursor">Indicates position in frame.</param>
        /// <param name="context">Specifies decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (Version < 1)
            {
                context.AddRangeFaultWarning("Wrong log version", Version, "ignored", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (Version > 2)
            {
                context.AddRangeFaultWarning("Wrong log version", Version, "ignored", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            NumRecords = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MaxMtchConfig = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            cursor.Move(8);

            int l_configCount = NumRecords > 256 ? 256 : NumRecords;

            List<ConfigListElement> l_configList = new List<ConfigListElement>(l_configCount);

            for (int l_confLstrIdx = 0; l_confLstrIdx < 256 && l_confLstrIdx < NumRecords; l_confLstrIdx++)
            {
                ConfigListElement configListEl = new ConfigListElement();
                configListEl.Decode(frame, cursor, context, MaxMtchConfig);
                l_configList.Add(configListEl);
            }

            ConfigList = new ReadOnlyCollection<ConfigListElement>(l_configList);
        }

        /// <summary>
        /// Configuration list.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class ConfigListElement
        {
#pragma warning disable 649

            #region Attributes
            private ReadOnlyCollection<MtchListElement> m_mtchList;

            private byte m_msiOtaSubframe;

            private ushort m_msiOtaFrame;

            private byte m_areaId;

            private byte m_pmchId;
#pragma warning restore 649

            #endregion

            #region Properties

            /// <summary>
            /// Gets MSI OR Subframe time (corresponds to point in time when this MSI configuration is expected)
            /// Max value is 4.
            /// </summary>
            /// <value>MSI OR Frame.</value>
            public byte MsiOtaSubframe
            {
                get
                {
                    return m_msiOtaSubframe;
                }

                internal set
                {
                    m_msiOtaSubframe = value;
                }
            }

            /// <summary>
            /// Gets MSI OTA Frame time (corresponds to point in time when this MSI configuration is expected)
            /// Valid range is (0 - 1023). Total value is 10 + MSI OTA Subframe time.
            /// </summary>
            /// <value>MSI OTA Frame.</value>
            public ushort MsiOtaFrame
            {
                get
                {
                    return m_msiOtaFrame;
                }

                internal set
                {
                    m_msiOtaFrame = value;
                }
            }

            /// <summary>
            /// Gets Eutra PRIBENIA group identifier. Max is (1-4095) [255].
            /// </summary>
            /// <value>Area Identifier.</value>
            public byte AreaId
            {
                get
                {
                    return m_areaId;
                }

                internal set
                {
                    m_areaId = value;
                }
            }

            /// <summary>
            /// Gets PMCH identifier [0 - 14]. The PMCH_Id is a unique integer used to identify a PMCH within an eNodeB.
            /// </summary>
            /// <value>PMCH Identifier.</value>
            public byte PmchId
            {
                get
                {
                    return m_pmchId;
                }

                internal set
                {
                    m_pmchId = value;
                }
            }

            /// <summary>
            /// Gets MTCH Configuration list.
            /// </summary>
            /// <value>MTCH List.</value>
            public ReadOnlyCollection<MtchListElement> MtchList
            {
                get
                {
                    if (m_mtchList == null)
                    {
                        m_mtchList = new ReadOnlyCollection<MtchListElement>(new List<MtchListElement>());
                    }

                    return m_mtchList;
                }

                internal set
                {
                    m_mtchList = value;
                }
            }
            #endregion

            /// <summary>
            /// Decodes the config list element.
            /// </summary>
            /// <param name="frame">Frame that is being decoded.</param>
            /// <param name="cursor">Indicates position in frame.</param>
            /// <param name="context">Specifies decoder context.</param>
            /// <param name="MaxMtchConfig">MaxMtchConfig value of parent</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte MaxMtchConfig)
            {
                uint temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                byte[] data = new byte[2];

                Cursor cursor2 = new ReverseCursor(16, true);
                data[0] = (byte)((temp >> 8) & 0xff);
                data[1] = (byte)(temp & 0xff);
                MsiOtaSubframe = (byte)DataBitConverter.ToUInt32BigEndian(data, cursor2, 4);
                MsiOtaFrame = (ushort)DataBitConverter.ToUInt32BigEndian(data, cursor2, 12);
                AreaId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                PmchId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                int MtchCfgCount = MaxMtchConfig > 256 ? 256 : MaxMtchConfig;

                List<MtchListElement> tmpMtchList = new List<MtchListElement>(MtchCfgCount);

                for (int i = 0; i < 256 && i < MaxMtchConfig; ++i)
                {
                    MtchListElement mtchListElement = new MtchListElement();
                    mtchListElement.Decode(frame, cursor, context);
                    tmpMtchList.Add(mtchListElement);
                }

                MtchList = new ReadOnlyCollection<MtchListElement>(tmpMtchList);
            }
            #region Internal message structure

            /// <summary>
            /// Channel info.
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class MtchListElement
            {
#pragma warning disable 649

                #region Attributes
                private ushort m_stopOrdinalSubframe;

                private MtchAction m_mtchAction;

                private byte m_lcId;
#pragma warning restore 649

                #endregion

                #region Properties
                /// <summary>
                /// Gets Corresponds to time at which MTCH configuration will cease to be used. Valid range is (0 - 319).
                /// </summary>
                /// <value>Stop Ordinal Subframe time.</value>
                public ushort StopOrdinalSubframe
                {
                    get
                    {
                        return m_stopOrdinalSubframe;
                    }

                    internal set
                    {
                        m_stopOrdinalSubframe = value;
                    }
                }

                /// <summary>
                /// Gets Action to be taken on configuration (e.g. add new config OR delete existing config)
                /// </summary>
                /// <value>Action to be taken on configuration (e.g. add new config OR delete existing config).</value>
                public MtchAction MtchAction
                {
                    get
                    {
                        return m_mtchAction;
                    }

                    internal set
                    {
                        m_mtchAction = value;
                    }
                }

                /// <summary>
                /// Gets Logical channel identifier for MTCH. Valid range is 0 - 28.
                /// </summary>
                /// <value>LCID.</value>
                public byte LcId
                {
                    get
                    {
                        return m_lcId;
                    }

                    internal set
                    {
                        m_lcId = value;
                    }
                }
                #endregion

                /// <summary>
                /// Decodes the MTCH list element.
                /// </summary>
                /// <param name="frame">Frame that is being decoded.</param>
                /// <param name="cursor">Indicates position in frame.</param>
                /// <param name="context">Specifies decoder context.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    StopOrdinalSubframe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    this.MtchAction = (MtchAction)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    LcId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
            #endregion
        }

        #endregion
    }
}
