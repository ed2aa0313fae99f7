using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransportChannelReconfiguration_v7g0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeMIMO_Parameters_v7g0ext OptionalmimoParameters { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var ieMIMO_Parameters_v7g = new IeMIMO_Parameters_v7g0ext();
				ieMIMO_Parameters_v7g.Decode(frame, cursor, context);
				var ieMIMO_Parameters_v7g2 = ieMIMO_Parameters_v7g;
				OptionalmimoParameters = ieMIMO_Parameters_v7g2;
			}
		}
	}
}
