using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeCSGProximityIndication_vb50ext.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCSGProximityIndication_vb50ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		public IeEARFCNExtension OptionalcSGFrequencyInfoEUTRA {get; internal set;}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// BitmapOfOptionalFlags
			IeAsn1OptionalBitmap iE_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			iE_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = iE_BitmapOfOptionalFlags;
			
			// OptionalcSGFrequencyInfoEUTRA
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeEARFCNExtension iE_OptionalcSGFrequencyInfoEUTRA = new IeEARFCNExtension();
				iE_OptionalcSGFrequencyInfoEUTRA.Decode(frame, cursor, context);
				OptionalcSGFrequencyInfoEUTRA = iE_OptionalcSGFrequencyInfoEUTRA;
			}
		}
	}
}
