namespace NORRIRA.Decoder.Messages.L3 {

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_ConnTimersAndConstants  {

		// IEs that were not marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as auto properties.
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		// IEs that were marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as properties, only if the bit flag corresponding to their position is set to 1.
		public T_301? Optionalt_301 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public IeN_301 Optionaln_301 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public T_302? Optionalt_302 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public IeN_302 Optionaln_302 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public T_304? Optionalt_304 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public IeN_304 Optionaln_304 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public T_305? Optionalt_305 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public T_307? Optionalt_307 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public T_308? Optionalt_308 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public IeT_309 Optionalt_309 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public T_310? Optionalt_310 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public IeN_310 Optionaln_310 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public T_311? Optionalt_311 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public IeT_312 Optionalt_312 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public N_312? Optionaln_312 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public IeT_313 Optionalt_313 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public N_313? Optionaln_313 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public T_314? Optionalt_314 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public T_315? Optionalt_315 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public N_315? Optionaln_315 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public T_316? Optionalt_316 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public T_317? Optionalt_317 { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.

		// IEs that were marked EXTENSION_ADDITION or EXTENSION_ADDITION_GROUP are not in the Speakeasy manual, and therefore not yet implemented here;
		// decoding any extension additions will cause an exception.


		public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) { 

			// This type will always have a Bitmap of Optional Flags.
			var iebit = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			{
				// This value's presence in the transmitted dataframe is controlled by flags in the ASN.1 source.
				iebit.Decode( frame, cursor, context, 22 );
				this.BitmapOfOptionalFlags = iebit;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (T_301)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.Optionalt_301 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) ) {
				// This type has no preamble, data will follow immediately.
				var ieOptionaln_301 = new IeN_301();
				{
					ieOptionaln_301.Decode( frame, cursor, context );
					this.Optionaln_301 = ieOptionaln_301;
				}
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (T_302)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.Optionalt_302 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3) ) {
				// This type has no preamble, data will follow immediately.
				var ieOptionaln_302 = new IeN_302();
				{
					ieOptionaln_302.Decode( frame, cursor, context );
					this.Optionaln_302 = ieOptionaln_302;
				}
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (T_304)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.Optionalt_304 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5) ) {
				// This type has no preamble, data will follow immediately.
				var ieOptionaln_304 = new IeN_304();
				{
					ieOptionaln_304.Decode( frame, cursor, context );
					this.Optionaln_304 = ieOptionaln_304;
				}
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (T_305)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.Optionalt_305 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (T_307)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.Optionalt_307 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (T_308)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				this.Optionalt_308 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9) ) {
				// This type has no preamble, data will follow immediately.
				var ieOptionalt_309 = new IeT_309();
				{
					ieOptionalt_309.Decode( frame, cursor, context );
					this.Optionalt_309 = ieOptionalt_309;
				}
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (T_310)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.Optionalt_310 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11) ) {
				// This type has no preamble, data will follow immediately.
				var ieOptionaln_310 = new IeN_310();
				{
					ieOptionaln_310.Decode( frame, cursor, context );
					this.Optionaln_310 = ieOptionaln_310;
				}
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (T_311)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.Optionalt_311 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13) ) {
				// This type has no preamble, data will follow immediately.
				var ieOptionalt_312 = new IeT_312();
				{
					ieOptionalt_312.Decode( frame, cursor, context );
					this.Optionalt_312 = ieOptionalt_312;
				}
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (N_312)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.Optionaln_312 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15) ) {
				// This type has no preamble, data will follow immediately.
				var ieOptionalt_313 = new IeT_313();
				{
					ieOptionalt_313.Decode( frame, cursor, context );
					this.Optionalt_313 = ieOptionalt_313;
				}
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (N_313)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.Optionaln_313 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (T_314)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.Optionalt_314 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (T_315)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.Optionalt_315 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (N_315)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.Optionaln_315 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (T_316)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.Optionalt_316 = myval;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21) ) {
				// This type's presence in the transmitted dataframe is controlled by a preceding Bitmap of Optional Flags.
				var myval = (T_317)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.Optionalt_317 = myval;
			}

		} // end of Decode for IeUE_ConnTimersAndConstants.

	}
}
