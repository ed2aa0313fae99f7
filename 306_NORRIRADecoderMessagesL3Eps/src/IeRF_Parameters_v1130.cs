using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeRF_Parameters_v1130
	{
		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
		private IeSupportedBandCombination_v1130 supportedBandCombination_v1130;

 
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get { return bitmapOfOptionalFlags; }
			internal set { bitmapOfOptionalFlags = value; }
		}

 
		public IeSupportedBandCombination_v1130 OptionalsupportedBandCombination_v1130
		{
			get { return supportedBandCombination_v1130; }
			internal set { supportedBandCombination_v1130 = value; }
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSupportedBandCombination_v1130 supportedBandCombination_v1130 = new IeSupportedBandCombination_v1130();
                supportedBandCombination_v1130.Decode(frame, cursor, context);
                OptionalsupportedBandCombination_v1130 = supportedBandCombination_v1130;
            }

        }


#region Enums

#endregion

#region Constants

#endregion

	}
}
