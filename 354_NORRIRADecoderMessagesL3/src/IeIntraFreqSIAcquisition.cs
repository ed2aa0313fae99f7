using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class defining IeIntraFreqSIAcquisition type.
	/// 
	/// This class will be used to decode IeIntraFreqSIAcquisition in 25.331. Decoded
	/// data is stored in properties of this class.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeIntraFreqSIAcquisition
	{
		// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
		public static class choice_idx_tv { public const byte fdd = 0, tdd = 1; }
		//Derived types
		/// <summary>
    /// This class will be used to decode fdd in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagfdd
		{
            ///<summary>
            /// IeAsn1OptionalBitmap object will be used to store decoded values.
            /// </summary>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            /// <summary>
            /// OPTIONAL IeIntraFreqSIAcquisitionInfo
            /// If BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0) returns false then
            /// we should ignore this IE
            /// </summary>
			public IeIntraFreqSIAcquisitionInfo OptionalintraFreqSIAcquisitionInfo { get; internal set; }

            /// <summary>
            /// This method will be used to decode contents of fdd.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap structBitmapOfOptionalFlagsfdd=new IeAsn1OptionalBitmap();
				structBitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlagsfdd=structBitmapOfOptionalFlagsfdd;
				if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
				{
					IeIntraFreqSIAcquisitionInfo structOptionalintraFreqSIAcquisitionInfo=new IeIntraFreqSIAcquisitionInfo();
					structOptionalintraFreqSIAcquisitionInfo.Decode(frame, cursor, context);
					this.OptionalintraFreqSIAcquisitionInfo=structOptionalintraFreqSIAcquisitionInfo;
				}
			}
		}
		/// <summary>
    /// This class will be used to decode tdd in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagtdd
		{
            /// <summary>
            /// This method will be used to decode contents of tdd.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

        /// <summary>
        ///tag of type byte
        ///Default value is 0.
        /// </summary>
		public byte _choice_2 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagfdd Optionalfdd { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagtdd Optionaltdd { get; internal set; }

        /// <summary>
        /// Used to decode abstract data from frame using NORRIRA asn.1 library.
        /// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_2)
			{
				case 0:
					Tagfdd structOptionalfdd=new Tagfdd();
					structOptionalfdd.Decode(frame, cursor, context);
					this.Optionalfdd=structOptionalfdd;
					break;
				case 1:
					Tagtdd structOptionaltdd=new Tagtdd();
					structOptionaltdd.Decode(frame, cursor, context);
					this.Optionaltdd=structOptionaltdd;
					break;
			}
		}
	}
}
