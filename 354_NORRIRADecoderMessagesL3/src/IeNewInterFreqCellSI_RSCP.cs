using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class defining IeNewInterFreqCellSI_RSCP type.
	/// 
	/// This class will be used to decode IeNewInterFreqCellSI_RSCP in 25.331. Decoded
	/// data is stored in properties of this class.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeNewInterFreqCellSI_RSCP
	{

        ///<summary>
        /// IeAsn1OptionalBitmap object will be used to store decoded values.
        /// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// OPTIONAL IeInterFreqCellID
        /// If BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) returns false then
        /// we should ignore this IE
        /// </summary>
		public IeInterFreqCellID OptionalinterFreqCellID { get; internal set; }
        /// <summary>
        /// OPTIONAL IeFrequencyInfo
        /// If BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) returns false then
        /// we should ignore this IE
        /// </summary>
		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        /// <summary>
        /// This is a mandatory IE
        /// </summary>
		public IeCellInfoSI_RSCP cellInfo { get; internal set; }

        /// <summary>
        /// Used to decode abstract data from frame using NORRIRA asn.1 library.
        /// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap structBitmapOfOptionalFlags=new IeAsn1OptionalBitmap();
			structBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags=structBitmapOfOptionalFlags;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeInterFreqCellID structOptionalinterFreqCellID=new IeInterFreqCellID();
				structOptionalinterFreqCellID.Decode(frame, cursor, context);
				this.OptionalinterFreqCellID=structOptionalinterFreqCellID;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeFrequencyInfo structOptionalfrequencyInfo=new IeFrequencyInfo();
				structOptionalfrequencyInfo.Decode(frame, cursor, context);
				this.OptionalfrequencyInfo=structOptionalfrequencyInfo;
			}
			IeCellInfoSI_RSCP structcellInfo=new IeCellInfoSI_RSCP();
			structcellInfo.Decode(frame, cursor, context);
			this.cellInfo=structcellInfo;
		}
	}
}
