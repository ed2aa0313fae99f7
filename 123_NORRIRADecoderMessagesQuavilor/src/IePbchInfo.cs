using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// PBCH content, decoded and broadcasted by PHY
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePbchInfo
    {
        private LteBandwidth bandwidth;

        private PhichResource phichResource;

        private PhichDuration1byte phichDuration;

        private AntennaNumber1byte enbAntenna;

        /// <summary>
        /// Gets the bandwidth
        /// </summary>
        public LteBandwidth Bandwidth
        {
            get
            {
                return this.bandwidth;
            }

            internal set
            {
                this.bandwidth = value;
            }
        }

        /// <summary>
        /// Gets PHICH resource
        /// </summary>
        public PhichResource PhichResource
        {
            get
            {
                return this.phichResource;
            }

            internal set
            {
                this.phichResource = value;
            }
        }

        /// <summary>
        /// Gets PHICH duration
        /// </summary>
        public PhichDuration1byte PhichDuration
        {
            get
            {
                return this.phichDuration;
            }

            internal set
            {
                this.phichDuration = value;
            }
        }

        /// <summary>
        /// Gets the antenna number
        /// </summary>
        public AntennaNumber1byte EnbAntenna
        {
            get
            {
                return this.enbAntenna;
            }

            internal set
            {
                this.enbAntenna = value;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ulong downlinkBandwidth = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.Bandwidth = (LteBandwidth)downlinkBandwidth;

            uint phichResources = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.PhichResource = (PhichResource)phichResources;

            uint phichDuration = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.PhichDuration = (PhichDuration1byte)phichDuration;

            uint enbAntenna = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.EnbAntenna = (AntennaNumber1byte)enbAntenna;
        }
    }
}
