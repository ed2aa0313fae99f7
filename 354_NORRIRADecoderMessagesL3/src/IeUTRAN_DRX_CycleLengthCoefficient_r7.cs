using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeUTRAN_DRX_CycleLengthCoefficient_r7.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUTRAN_DRX_CycleLengthCoefficient_r7
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		public byte drx_CycleLengthCoefficient {get; internal set;}
		public byte? Optionaldrx_CycleLengthCoefficient2 {get; internal set;}
		public T_319? OptionaltimeForDRXCycle2 {get; internal set;}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// BitmapOfOptionalFlags
			IeAsn1OptionalBitmap iE_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			iE_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = iE_BitmapOfOptionalFlags;
			
			// drx_CycleLengthCoefficient
			byte iE_drx_CycleLengthCoefficient = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3) + 3);
			drx_CycleLengthCoefficient = iE_drx_CycleLengthCoefficient;
			
			// Optionaldrx_CycleLengthCoefficient2
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				Optionaldrx_CycleLengthCoefficient2 = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,4) + 3);
			}
			
			// OptionaltimeForDRXCycle2
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				T_319 iE_OptionaltimeForDRXCycle2 = ((T_319)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3)));
				OptionaltimeForDRXCycle2 = iE_OptionaltimeForDRXCycle2;
			}
		}
	}
}
