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
	public class IeRACH_ConfigCommonSCell_r11
	{
		private byte ellipsisValue;
		private IePowerRampingParameters powerRampingParameters_r11Value;
		private PreambleTransMax preambleTransMax_r11Value;
		private IeRACH_ConfigCommonSCell_r11.TagExtension tagExtension;

 
		public Byte ellipsis
		{
			get { return ellipsisValue; }
			internal set { ellipsisValue = value; }
		}

 
		public IePowerRampingParameters powerRampingParameters_r11
		{
			get { return powerRampingParameters_r11Value; }
			internal set { powerRampingParameters_r11Value = value; }
		}

 
		public PreambleTransMax preambleTransMax_r11
		{
			get { return preambleTransMax_r11Value; }
			internal set { preambleTransMax_r11Value = value; }
		}

 
		public IeRACH_ConfigCommonSCell_r11.TagExtension OptionalExtension
		{
			get { return tagExtension; }
			internal set { tagExtension = value; }
		}


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            IePowerRampingParameters powerRampingParameters_r11 = new IePowerRampingParameters();
            powerRampingParameters_r11.Decode(frame, cursor, context);
            this.powerRampingParameters_r11 = powerRampingParameters_r11;


            preambleTransMax_r11 = (PreambleTransMax)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (ellipsis==1)
            {
                IeRACH_ConfigCommonSCell_r11.TagExtension tagExtension = new IeRACH_ConfigCommonSCell_r11.TagExtension();
                tagExtension.Decode(frame, cursor, context);
                OptionalExtension = tagExtension;
            }
        }


#region Enums

#endregion

#region Constants

#endregion

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
			private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
			private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;

 
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get { return bitmapLength; }
				internal set { bitmapLength = value; }
			}

 
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get { return bitmapOfOptionalFlagsExtension; }
				internal set { bitmapOfOptionalFlagsExtension = value; }
			}

 
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get { return unknownExtensionAddition; }
				internal set { unknownExtensionAddition = value; }
			}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                BitmapLength = bitmapLength;

                IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;

                IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknownExtensionAddition;
            }
		}

	}
}
