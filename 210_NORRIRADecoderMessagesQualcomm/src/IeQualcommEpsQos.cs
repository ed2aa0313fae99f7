using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommEpsQos
    {
        /// <summary>
        ///	Length of EPS QoS.
        /// Size?
        /// 1
        /// </summary>
        public byte Length { get; internal set; }

        /// <summary>
        ///	QCI.
        /// Size?
        /// 1
        /// </summary>
        public byte Qci { get; internal set; }

        /// <summary>
        ///	Maximum Bit Rate of Uplink.
        /// Size?
        /// 1
        /// </summary>
        public byte MaxBitrateUplink { get; internal set; }

        /// <summary>
        ///	Maximum Bit Rate of Downlink.
        /// Size?
        /// 1
        /// </summary>
        public byte MaxBitrateDownlink { get; internal set; }

        /// <summary>
        ///	Guaranteed Bit Rate of Uplink.
        /// Size?
        /// 1
        /// </summary>
        public byte GuaranteedBitrateUplink { get; internal set; }

        /// <summary>
        ///	Guaranteed Bit Rate of Downlink.
        /// Size?
        /// 1
        /// </summary>
        public byte GuaranteedBitrateDownlink { get; internal set; }

        /// <summary>
        ///	Maximum Bit Rate of Uplink extended.
        /// Size?
        /// 1
        /// </summary>
        public byte MaxBitrateUplinkEx { get; internal set; }

        /// <summary>
        ///	Maximum Bit Rate of Downlink extended.
        /// Size?
        /// 1
        /// </summary>
        public byte MaxBitrateDownlinkEx { get; internal set; }

        /// <summary>
        ///	Guaranteed Bit Rate of Uplink extended.
        /// Size?
        /// 1
        /// </summary>
        public byte GuaranteedBitrateUplinkEx { get; internal set; }

        /// <summary>
        ///	Guaranteed Bit Rate of Downlink extended.
        /// Size?
        /// 1
        /// </summary>
        public byte GuaranteedBitrateDownlinkEx { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Qci = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MaxBitrateUplink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MaxBitrateDownlink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            GuaranteedBitrateUplink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            GuaranteedBitrateDownlink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MaxBitrateUplinkEx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MaxBitrateDownlinkEx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            GuaranteedBitrateUplinkEx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            GuaranteedBitrateDownlinkEx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
