using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeInterFreqEventResults_LCR_r4_ext.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInterFreqEventResults_LCR_r4_ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		public EventIDInterFreq eventID {get; internal set;}
		public IeInterFreqCellList_LCR_r4_ext OptionalinterFreqCellList {get; internal set;}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// BitmapOfOptionalFlags
			IeAsn1OptionalBitmap iE_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			iE_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = iE_BitmapOfOptionalFlags;
			
			// eventID
			EventIDInterFreq iE_eventID = ((EventIDInterFreq)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3)));
			eventID = iE_eventID;
			
			// OptionalinterFreqCellList
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeInterFreqCellList_LCR_r4_ext iE_OptionalinterFreqCellList = new IeInterFreqCellList_LCR_r4_ext();
				iE_OptionalinterFreqCellList.Decode(frame, cursor, context);
				OptionalinterFreqCellList = iE_OptionalinterFreqCellList;
			}
		}
	}
}
