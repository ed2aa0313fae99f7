using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeRRCConnectionRequest_v9b0ext_IEs.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionRequest_v9b0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		public IeDummyIE OptionalcSFBIndication {get; internal set;}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// BitmapOfOptionalFlags
			IeAsn1OptionalBitmap iE_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			iE_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = iE_BitmapOfOptionalFlags;
			
			// OptionalcSFBIndication
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDummyIE iE_OptionalcSFBIndication = new IeDummyIE();
				iE_OptionalcSFBIndication.Decode(frame, cursor, context);
				OptionalcSFBIndication = iE_OptionalcSFBIndication;
			}
		}
	}
}
