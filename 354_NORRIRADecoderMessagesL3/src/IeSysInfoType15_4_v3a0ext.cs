namespace NORRIRA.Decoder.Messages.L3 {

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType15_4_v3a0ext  {

		// IEs that were not marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as auto properties.
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		// IEs that were marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as properties, only if the bit flag corresponding to their position is set to 1.
		public SFN_Offset_Validity? Optionalsfn_Offset_Validity { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.

		// IEs that were marked EXTENSION_ADDITION or EXTENSION_ADDITION_GROUP are not in the Speakeasy manual, and therefore not yet implemented here;
		// decoding any extension additions will cause an exception.


		public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) { 

			// This type will always have a Bitmap of Optional Flags.
			var iebit = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			{
				// This value's presence in the transmitted dataframe is controlled by flags in the ASN.1 source.
				iebit.Decode( frame, cursor, context, 1 );
				this.BitmapOfOptionalFlags = iebit;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) ) {
				// SPECIAL CONDITION: IsValue
				var myval_Optionalsfn_Offset_Validity = SFN_Offset_Validity.false_;
				this.Optionalsfn_Offset_Validity = myval_Optionalsfn_Offset_Validity;
			}

		} // end of Decode for IeSysInfoType15_4_v3a0ext.

	}
}
