using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSatElement
	{
	    public byte satelliteID { get; internal set; }
	    public byte iode { get; internal set; }
	    public byte udre { get; internal set; }
	    public Int16 pseudoRangeCor { get; internal set; }
	    public SByte rangeRateCor { get; internal set; }
	    public SByte deltaPseudoRangeCor2 { get; internal set; }
	    public SByte deltaRangeRateCor2 { get; internal set; }
	    public SByte deltaPseudoRangeCor3 { get; internal set; }
	    public SByte deltaRangeRateCor3 { get; internal set; }

        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            satelliteID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            iode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            udre = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            pseudoRangeCor = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12) - 2047);
            rangeRateCor = (sbyte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 127);
            deltaPseudoRangeCor2 = (sbyte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 127);
            deltaRangeRateCor2 = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 7);
            deltaPseudoRangeCor3 = (sbyte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 127);
            deltaRangeRateCor3 = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 7);
        }
        #endregion
	}
	
	
}
