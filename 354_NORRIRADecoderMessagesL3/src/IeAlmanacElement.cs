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
	public class IeAlmanacElement
	{
	    public byte SatelliteID { get; internal set; }
	    public UInt16 almanacE { get; internal set; }
	    public byte alamanacToa { get; internal set; }
	    public int almanacKsii { get; internal set; }
	    public int almanacOmegaDot { get; internal set; }
	    public byte almanacSVhealth { get; internal set; }
	    public uint almanacAPowerHalf { get; internal set; }
	    public int almanacOmega0 { get; internal set; }
	    public int almanacW { get; internal set; }
	    public int almanacM0 { get; internal set; }
	    public Int16 almanacAF0 { get; internal set; }
	    public Int16 almanacAF1 { get; internal set; }

        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SatelliteID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            almanacE = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            alamanacToa = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            almanacKsii = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;
            almanacOmegaDot = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;
            almanacSVhealth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            almanacAPowerHalf = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            almanacOmega0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608;
            almanacW = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608;
            almanacM0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608;
            almanacAF0 = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) - 1024);
            almanacAF1 = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) - 1024);
        }
        #endregion
	}
	
	
}
