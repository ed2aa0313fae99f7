namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.PCTEL.Application.Enums;

    [Serializable]
#pragma warning disable 660,661

    [CLSCompliant(false)]
    public class ChannelList : Element
    {
        #region constants
        /// <summary>
        /// The id for this component version of the API
        /// </summary>
        public const ushort ChannelListId = 0x0016;
        #endregion

        #region fields

        private ShortField m_protocolToScan;
        private ShortField m_bandToUse;
        private ShortField m_numberOfChannels;
        private List<ChannelData> m_channels;
        #endregion

        #region properties

        /// <summary>
        /// Gets/sets the type of mobile being scanned for
        /// </summary>
        public ProtocolCode ProtocolToScan
        {
            get { return (ProtocolCode)m_protocolToScan.Value; }
            set { m_protocolToScan.Value = (short)value; }
        }

        /// <summary>
        /// Gets/sets the type of band being scanned for
        /// </summary>
        public RFDeviceBandCode BandToUse
        {
            get { return (RFDeviceBandCode)m_bandToUse.Value; }
            set { m_bandToUse.Value = (short)value; }
        }

        /// <summary>
        /// Gets/sets the number of channels being scanned for
        /// </summary>
        public short NumberOfChannels
        {
            get { return (short)m_numberOfChannels.Value; }
            private set { m_numberOfChannels.Value = value; }
        }

        public IEnumerable<ChannelData> Channels
        {
            get { return m_channels; }
        }

        #endregion

        #region methods
        public static int SizeOfFields(int numberOfChannels)
        {
            int size = 0;

            //include size of inherited Element.
            size = Element.SizeOfFields;

            // include size of protocolToScan, bandToUse, numberOfChannels
            size += ShortField.SizeOf * 3;

            // include size of all channeldatafields
            for (int i = 0; i < numberOfChannels; i++)
            {
                //include size of Channel field
                size += ShortField.SizeOf;

                //include size of ChannelStyle field
                size += ByteField.SizeOf;

                //include size of MeasurementBW field
                size += ByteField.SizeOf;
            }
            return size;
        }

        #endregion

        #region constructors
        internal ChannelList(UShortField identifier, EnhancedMessage parent)
            : base(identifier, parent)
        {
            m_channels = new List<ChannelData>();

            SetupFields(parent);
        }

        /// <summary>
        /// Constructor to make a copy of all fields
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="channelDataList"></param>
        // Written (it stood nowhere): the list built into a request from the channels to scan.
        internal ChannelList(UShortField identifier, EnhancedMessage parent, IEnumerable<ChannelData> channelDataList)
            : base(identifier, parent)
        {
            m_channels = new List<ChannelData>();

            SetupFields(parent, channelDataList);
        }

        private void SetupFields(EnhancedMessage parent, IEnumerable<ChannelData> channelDataList)
        {
            m_protocolToScan = new ShortField(parent);
            m_bandToUse = new ShortField(parent);
            m_numberOfChannels = new ShortField(parent);

            NumberOfChannels = (short)channelDataList.Count();
            foreach (ChannelData cdata in channelDataList)
                m_channels.Add(new ChannelDataField(parent, cdata.Channel, cdata.ChannelStyle));
        }

        /// <summary>
        /// Normal constructor version
        /// </summary>
        /// <param name="parent"></param>
        private void SetupFields(EnhancedMessage parent)
        {
            m_protocolToScan = new ShortField(parent);
            m_bandToUse = new ShortField(parent);

            m_numberOfChannels = new ShortField(parent);
            for (int i = 0; i < m_numberOfChannels.Value; i++)
                m_channels.Add(new ChannelDataField(parent));
        }
        #endregion
    }
}
