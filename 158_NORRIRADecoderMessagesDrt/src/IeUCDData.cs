using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    ///<summary>
    ///<para> Description        : IE for UCD Data</para>
    ///</summary>
    /// <hierarchy>
    ///<para>Refer to WiMax_802.16-2009_WithCorrigendum1_&amp;_2.pdf</para>
    ///</hierarchy>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUcdData
    {
        /// <summary>
        /// Holds the value of Timestamp.
        /// </summary>
        private ulong m_timestamp;

        /// <summary>
        /// Holds the value of Status.
        /// </summary>
        private ushort m_status;

        /// <summary>
        /// Holds the value of Channel.
        /// </summary>
        private ushort m_channel;

        /// <summary>
        /// Holds the value of PreambleIndex.
        /// </summary>
        private ushort m_preambleIndex;

        /// <summary>
        /// Holds the value of ConfigChangeCount.
        /// </summary>
        private ushort m_configChangeCount;

        /// <summary>
        /// Holds the value of RangingBackoffStart.
        /// </summary>
        private ushort m_rangingBackoffStart;

        /// <summary>
        /// Holds the value of RangingBackoffEnd.
        /// </summary>
        private ushort m_rangingBackoffEnd;

        /// <summary>
        /// Holds the value of RequestBackoffStart.
        /// </summary>
        private ushort m_requestBackoffStart;

        /// <summary>
        /// Holds the value of RequestBackoffEnd.
        /// </summary>
        private ushort m_requestBackoffEnd;

        /// <summary>
        /// Holds the value of UcdChanInfo.
        /// </summary>
        private IeUcdChanData m_ucdChanInfo;

        /// <summary>
        /// Holds the value of numberOfUlBurstProfile.
        /// </summary>
        private ushort m_numberOfUlBurstProfile;

        /// <summary>
        /// List of UlBurstProfile.
        /// </summary>
        private ReadOnlyCollection<IeUcdUlBurstProfile> m_ulBurstProfileList;

        /// <summary>
        /// Holds the value of numberOfUlBurstProfileMtFec.
        /// </summary>
        private ushort m_numberOfUlBurstProfileMtFec;

        /// <summary>
        /// List of UlBurstProfileMtFec.
        /// </summary>
        private ReadOnlyCollection<IeUcdUlBurstProfileMtFec> m_ulBurstProfileMtFecList;

        /// <summary>
		/// Gets the Timestamp.
		/// </summary>
        public ulong Timestamp
        {
            get
            {
                return m_timestamp;
            }

            internal set
            {
                m_timestamp = value;
            }
        }

        /// <summary>
        /// Gets the Status.
        /// </summary>
        public ushort Status
        {
            get
            {
                return m_status;
            }
            internal set
            {
                m_status = value;
            }
        }

        /// <summary>
        /// Gets the Channel.
        /// </summary>
        public ushort Channel
        {
            get
            {
                return m_channel;
            }
            internal set
            {
                m_channel = value;
            }
        }

        /// <summary>
        /// Gets the PreambleIndex.
        /// </summary>
        public ushort PreambleIndex
        {
            get
            {
                return m_preambleIndex;
            }

            internal set
            {
                m_preambleIndex = value;
            }
        }

        /// <summary>
        /// Gets the ConfigChangeCount.
        /// </summary>
        public ushort ConfigChangeCount
        {
            get
            {
                return m_configChangeCount;
            }

            internal set
            {
                m_configChangeCount = value;
            }
        }

        /// <summary>
        /// Gets the RangingBackoffStart.
        /// </summary>
        public ushort RangingBackoffStart
        {
            get
            {
                return m_rangingBackoffStart;
            }

            internal set
            {
                m_rangingBackoffStart = value;
            }
        }

        /// <summary>
        /// Gets the RangingBackoffEnd.
        /// </summary>
        public ushort RangingBackoffEnd
        {
            get
            {
                return m_rangingBackoffEnd;
            }

            internal set
            {
                m_rangingBackoffEnd = value;
            }
        }

        /// <summary>
        /// Gets the RequestBackoffStart.
        /// </summary>
        public ushort RequestBackoffStart
        {
            get
            {
                return m_requestBackoffStart;
            }

            internal set
            {
                m_requestBackoffStart = value;
            }
        }

        /// <summary>
        /// Gets the RequestBackoffEnd.
        /// </summary>
        public ushort RequestBackoffEnd
        {
            get
            {
                return m_requestBackoffEnd;
            }

            internal set
            {
                m_requestBackoffEnd = value;
            }
        }

        /// <summary>
        /// Gets the UcdChanInfo.
        /// </summary>
        public IeUcdChanData UcdChanInfo
        {
            get
            {
                return m_ucdChanInfo;
            }

            internal set
            {
                m_ucdChanInfo = value;
            }
        }

        /// <summary>
        /// Gets the numberOfUlBurstProfile.
        /// </summary>
        public ushort numberOfUlBurstProfile
        {
            get
            {
                return m_numberOfUlBurstProfile;
            }

            internal set
            {
                m_numberOfUlBurstProfile = value;
            }
        }

        /// <summary>
        /// Gets the UlBurstProfileList.
        /// </summary>
        public ReadOnlyCollection<IeUcdUlBurstProfile> UlBurstProfileList
        {
            get
            {
                if ((m_ulBurstProfileList == null))
                {
                    m_ulBurstProfileList = new ReadOnlyCollection<IeUcdUlBurstProfile>(new List<IeUcdUlBurstProfile>());
                }

                return m_ulBurstProfileList;
            }

            internal set
            {
                m_ulBurstProfileList = value;
            }
        }

        /// <summary>
        /// Gets the numberOfUlBurstProfileMtFec.
        /// </summary>
        public ushort numberOfUlBurstProfileMtFec
        {
            get
            {
                return m_numberOfUlBurstProfileMtFec;
            }

            internal set
            {
                m_numberOfUlBurstProfileMtFec = value;
            }
        }

        /// <summary>
        /// Gets the UlBurstProfileMtFecList.
        /// </summary>
        public ReadOnlyCollection<IeUcdUlBurstProfileMtFec> UlBurstProfileMtFecList
        {
            get
            {
                if ((m_ulBurstProfileMtFecList == null))
                {
                    m_ulBurstProfileMtFecList = new ReadOnlyCollection<IeUcdUlBurstProfileMtFec>(new List<IeUcdUlBurstProfileMtFec>());
                }

                return m_ulBurstProfileMtFecList;
            }

            internal set
            {
                m_ulBurstProfileMtFecList = value;
            }
        }

        /// <summary>
        ///<para> Decodes the IE from the frame</para>
        /// </summary>
        /// <param name="frame">DataFrame to decode</param>
        /// <param name="cursor">Cursor indicating the current decoding position</param>
        /// <param name="context">Context indicating the current slot</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Timestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PreambleIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ConfigChangeCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RangingBackoffStart = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RangingBackoffEnd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RequestBackoffStart = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RequestBackoffEnd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            IeUcdChanData ieUcdChanData = new IeUcdChanData();
            ieUcdChanData.Decode(frame, cursor, context);
            UcdChanInfo = ieUcdChanData;

            numberOfUlBurstProfile = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int capacity;
            if (numberOfUlBurstProfile <= 65536)
            {
                capacity = numberOfUlBurstProfile;
            }
            else
            {
                capacity = 65536;
            }

            List<IeUcdUlBurstProfile> list = new List<IeUcdUlBurstProfile>(capacity);
            for (int i = 0; i < 65536 && i < numberOfUlBurstProfile; i++)
            {
                IeUcdUlBurstProfile ieUcdUlBurstProfile = new IeUcdUlBurstProfile();
                ieUcdUlBurstProfile.Decode(frame, cursor, context);
                list.Add(ieUcdUlBurstProfile);
            }

            UlBurstProfileList = new ReadOnlyCollection<IeUcdUlBurstProfile>(list);

            numberOfUlBurstProfileMtFec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeUcdUlBurstProfileMtFec> list2;
            if (numberOfUlBurstProfileMtFec <= 65536)
            {
                list2 = new List<IeUcdUlBurstProfileMtFec>(numberOfUlBurstProfileMtFec);
            }
            else
            {
                list2 = new List<IeUcdUlBurstProfileMtFec>(65536);
            }

            for (int j = 0; j < 65536 && j < numberOfUlBurstProfileMtFec; j++)
            {
                IeUcdUlBurstProfileMtFec ieUcdUlBurstProfileMtFec = new IeUcdUlBurstProfileMtFec();
                ieUcdUlBurstProfileMtFec.Decode(frame, cursor, context);
                list2.Add(ieUcdUlBurstProfileMtFec);
            }

            UlBurstProfileMtFecList = new ReadOnlyCollection<IeUcdUlBurstProfileMtFec>(list2);
        }
    }
}
