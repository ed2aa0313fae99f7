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
	public class IeBandParameters_r10
	{
		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
		private IeFreqBandIndicator bandEUTRA_r10Value;
		private IeBandParametersUL_r10 bandParametersUL_r10;
		private IeBandParametersDL_r10 bandParametersDL_r10;

 
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get { return bitmapOfOptionalFlags; }
			internal set { bitmapOfOptionalFlags = value; }
		}

 
		public IeFreqBandIndicator bandEUTRA_r10
		{
			get { return bandEUTRA_r10Value; }
			internal set { bandEUTRA_r10Value = value; }
		}

 
		public IeBandParametersUL_r10 OptionalbandParametersUL_r10
		{
			get { return bandParametersUL_r10; }
			internal set { bandParametersUL_r10 = value; }
		}

 
		public IeBandParametersDL_r10 OptionalbandParametersDL_r10
		{
			get { return bandParametersDL_r10; }
			internal set { bandParametersDL_r10 = value; }
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            IeFreqBandIndicator bandEUTRA_r10 = new IeFreqBandIndicator();
            bandEUTRA_r10.Decode(frame, cursor, context);
            this.bandEUTRA_r10 = bandEUTRA_r10;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeBandParametersUL_r10 bandParametersUL_r10 = new IeBandParametersUL_r10();
                bandParametersUL_r10.Decode(frame, cursor, context);
                OptionalbandParametersUL_r10 = bandParametersUL_r10;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeBandParametersDL_r10 bandParametersDL_r10 = new IeBandParametersDL_r10();
                bandParametersDL_r10.Decode(frame, cursor, context);
                OptionalbandParametersDL_r10 = bandParametersDL_r10;
            }

        }


#region Enums

#endregion

#region Constants

#endregion

	}
}
