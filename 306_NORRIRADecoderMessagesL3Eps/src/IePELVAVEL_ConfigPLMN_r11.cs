namespace NORRIRA.Decoder.Messages.L3Eps {
    using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePELVAVEL_ConfigPLMN_r11 {
		private IeAsn1OptionalBitmap mBitmapOfOptionalFlags;
		private IePELVAVEL_Config_r11 mOptionaleab_Config_r11;
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
			get {
				return this.mBitmapOfOptionalFlags;
			}
			internal set {
				this.mBitmapOfOptionalFlags = value;
			}
		}
		public IePELVAVEL_Config_r11 Optionaleab_Config_r11 {
			get {
				return this.mOptionaleab_Config_r11;
			}
			internal set {
				this.mOptionaleab_Config_r11 = value;
			}
		}
		///<summary>
		///Decodes the information element data stream and fills all the attributes in this class.
		///</summary>
		///<param name="frame">This parameter provides access to the bytes of the frame to be decoded.</param>
		///<param name="cursor">This parameter references the current decoding position in the frame.</param>
		///<param name="context">This parameter provides access to decoded information from other frames.</param>
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
			IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
				IePELVAVEL_Config_r11 tempOptionaleab_Config_r11 = new IePELVAVEL_Config_r11();
				tempOptionaleab_Config_r11.Decode(frame, cursor, context);
				Optionaleab_Config_r11 = tempOptionaleab_Config_r11;
			}
		}
	}
}
