using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_PhysChCapabilityFDD_vb80ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IeDummyIE Optionalnon_ContiguousMulti_CellWithMIMO
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDummyIE ieDummyIE = new IeDummyIE();
				ieDummyIE.Decode(frame, cursor, context);
				this.Optionalnon_ContiguousMulti_CellWithMIMO = ieDummyIE;
			}
		}
	}
}
