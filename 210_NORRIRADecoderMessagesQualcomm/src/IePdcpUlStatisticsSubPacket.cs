using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Information Element IePdcpUlStatisticsSubPacket
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePdcpUlStatisticsSubPacket
    {
        private ReadOnlyCollection<IePdcpUlStatisticsSubPacketElement> m_radioBearers = null;
        private IeDummyIE optionalUnhandledVersion;
        private byte numberOfRadioBearers;
        private UInt32 totalNumberOfPdcpUlErrorsReported;
        
        /// <summary>
        /// Decodes a new instance of the Qualcomm.IePdcpUlStatisticsSubPacket Information Element from a stream.
        /// </summary>
        /// <param name="frame">the frame in which the IE is contained</param>
        /// <param name="cursor">the cursor describing the data range in the frame</param>
        /// <param name="context">the decoding context</param>
        /// <param name="SubpacketVersion">the pdcp ul statistics subpacket version of DMSS</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            if (SubpacketVersion > 2)
            {
                IeDummyIE optionalUnhandledVersion = new IeDummyIE();
                while (true)
                {
                    optionalUnhandledVersion.Decode(frame, cursor, context);
                    
                    break;
                }
                OptionalUnhandledVersion = optionalUnhandledVersion;
                return;
            }
            NumberOfRadioBearers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TotalNumberOfPdcpUlErrorsReported = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            #region creation of array for single-dimensional array of elements having variable size
            List<IePdcpUlStatisticsSubPacketElement> radioBearers;
            if (NumberOfRadioBearers > 256)
            { // set to maximum of 256 in order to avoid too large arrays
                radioBearers = new List<IePdcpUlStatisticsSubPacketElement>(256);
            }
            else
            {
                radioBearers = new List<IePdcpUlStatisticsSubPacketElement>(NumberOfRadioBearers);
            }
            #endregion
            for (int i = 0; i < 256 && i < NumberOfRadioBearers; i++)
            {
                IePdcpUlStatisticsSubPacketElement item = new IePdcpUlStatisticsSubPacketElement();
                while (true)
                {
                    item.Decode(frame, cursor, context, SubpacketVersion);
                    
                    break;
                }
                radioBearers.Add(item);
            }
            RadioBearers = new ReadOnlyCollection<IePdcpUlStatisticsSubPacketElement>(radioBearers);
        }
        
        public IeDummyIE OptionalUnhandledVersion
        {
            get { return optionalUnhandledVersion; }
            internal set { optionalUnhandledVersion = value; }
        }
        
        /// <summary>
        /// Number Of Radio Bearers
        /// </summary>
        public byte NumberOfRadioBearers
        {
            get { return this.numberOfRadioBearers; }
            internal set { this.numberOfRadioBearers = value; }
        }
        
        /// <summary>
        /// Total Number Of Pdcp Ul Errors Reported
        /// </summary>
        public UInt32 TotalNumberOfPdcpUlErrorsReported
        {
            get { return this.totalNumberOfPdcpUlErrorsReported; }
            internal set { this.totalNumberOfPdcpUlErrorsReported = value; }
        }
        
        public ReadOnlyCollection<IePdcpUlStatisticsSubPacketElement> RadioBearers
        {
            get {
                if (m_radioBearers == null)
                {
                    m_radioBearers = new ReadOnlyCollection<IePdcpUlStatisticsSubPacketElement>(new List<IePdcpUlStatisticsSubPacketElement>());
                }
                return m_radioBearers; }
            internal set { m_radioBearers = value; }
        }
    }
}
