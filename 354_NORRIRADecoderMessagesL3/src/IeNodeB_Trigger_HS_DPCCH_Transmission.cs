using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeNodeB_Trigger_HS_DPCCH_Transmission.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNodeB_Trigger_HS_DPCCH_Transmission
	{
		/// <summary>
		/// hs_dpcch_TransmitContinuationOffset
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Taghs_dpcch_TransmitContinuationOffset
		{
			public byte hs_dpcch_TransmitContinuationOffset {get; internal set;}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				hs_dpcch_TransmitContinuationOffset = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3);
			}
		}
		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		public Taghs_dpcch_TransmitContinuationOffset Optionalhs_dpcch_TransmitContinuationOffset {get; internal set;}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// BitmapOfOptionalFlags
			IeAsn1OptionalBitmap iE_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			iE_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = iE_BitmapOfOptionalFlags;
			
			// Optionalhs_dpcch_TransmitContinuationOffset
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				Taghs_dpcch_TransmitContinuationOffset iE_Optionalhs_dpcch_TransmitContinuationOffset = new Taghs_dpcch_TransmitContinuationOffset();
				iE_Optionalhs_dpcch_TransmitContinuationOffset.Decode(frame, cursor, context);
				Optionalhs_dpcch_TransmitContinuationOffset = iE_Optionalhs_dpcch_TransmitContinuationOffset;
			}
		}
	}
}
