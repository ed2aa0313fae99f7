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
	public class IeCSG_ProximityIndicationParameters_r9 {
		private IeAsn1OptionalBitmap mBitmapOfOptionalFlags;
		private IeDummyIE mOptionalintraFreqProximityIndication_r9;
		private IeDummyIE mOptionalinterFreqProximityIndication_r9;
		private IeDummyIE mOptionalutran_ProximityIndication_r9;
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
			get {
				return this.mBitmapOfOptionalFlags;
			}
			internal set {
				this.mBitmapOfOptionalFlags = value;
			}
		}
		public IeDummyIE OptionalintraFreqProximityIndication_r9 {
			get {
				return this.mOptionalintraFreqProximityIndication_r9;
			}
			internal set {
				this.mOptionalintraFreqProximityIndication_r9 = value;
			}
		}
		public IeDummyIE OptionalinterFreqProximityIndication_r9 {
			get {
				return this.mOptionalinterFreqProximityIndication_r9;
			}
			internal set {
				this.mOptionalinterFreqProximityIndication_r9 = value;
			}
		}
		public IeDummyIE Optionalutran_ProximityIndication_r9 {
			get {
				return this.mOptionalutran_ProximityIndication_r9;
			}
			internal set {
				this.mOptionalutran_ProximityIndication_r9 = value;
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
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
				IeDummyIE tempOptionalintraFreqProximityIndication_r9 = new IeDummyIE();
				tempOptionalintraFreqProximityIndication_r9.Decode(frame, cursor, context);
				OptionalintraFreqProximityIndication_r9 = tempOptionalintraFreqProximityIndication_r9;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
				IeDummyIE tempOptionalinterFreqProximityIndication_r9 = new IeDummyIE();
				tempOptionalinterFreqProximityIndication_r9.Decode(frame, cursor, context);
				OptionalinterFreqProximityIndication_r9 = tempOptionalinterFreqProximityIndication_r9;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
				IeDummyIE tempOptionalutran_ProximityIndication_r9 = new IeDummyIE();
				tempOptionalutran_ProximityIndication_r9.Decode(frame, cursor, context);
				Optionalutran_ProximityIndication_r9 = tempOptionalutran_ProximityIndication_r9;
			}
		}
	}
}
