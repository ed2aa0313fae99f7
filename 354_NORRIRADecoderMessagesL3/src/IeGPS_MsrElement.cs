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
	public class IeGPS_MsrElement
	{
	    public byte satelliteID { get; internal set; }
	    public byte cNo { get; internal set; }
	    public int doppler { get; internal set; }
	    public UInt16 wholeChips { get; internal set; }
	    public UInt16 fracChips { get; internal set; }
	    public byte mpathIndic { get; internal set; }
	    public byte pseuRangeRMSErr { get; internal set; }

        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            satelliteID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            cNo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            doppler = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;
            wholeChips = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            fracChips = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            mpathIndic = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            pseuRangeRMSErr = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }
        #endregion
	}
	
	
}
