namespace NORRIRA.Decoder.Messages.L3 {
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLoggedMeasurementsConfigurationInfo_r11  {
		// ReadOnlyCollection fields
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_absoluteTimeInfo;

		// IEs that were not marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as auto properties.
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_absoluteTimeInfo {
			get {
				if (m__BitStringArray_absoluteTimeInfo == null) {
						m__BitStringArray_absoluteTimeInfo = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_absoluteTimeInfo;
			}
			internal set {
				m__BitStringArray_absoluteTimeInfo = value;
			}
		}

		public byte loggingDuration { get; internal set; }
		public byte loggingInterval { get; internal set; }
		public IeTraceReference traceReference { get; internal set; }
		public IeTraceRecordingSession traceRecordingSession { get; internal set; }
		public IeTCE_Id tce_Id { get; internal set; }

		// IEs that were marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as properties, only if the bit flag corresponding to their position is set to 1.
		public IePlmnList OptionalplmnList { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
		public TagareaConfiguration OptionalareaConfiguration { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.

		// IEs that were marked EXTENSION_ADDITION or EXTENSION_ADDITION_GROUP are not in the Speakeasy manual, and therefore not yet implemented here;
		// decoding any extension additions will cause an exception.


		public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) { 

			// This type will always have a Bitmap of Optional Flags.
			var iebit = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			{
				// This value's presence in the transmitted dataframe is controlled by flags in the ASN.1 source.
				iebit.Decode( frame, cursor, context, 2 );
				this.BitmapOfOptionalFlags = iebit;
			}

			var BitStringArray_absoluteTimeInfo_temp = new System.Collections.Generic.List<byte>(48);
			for (int i=0; i<48; i++) {
				// This value's presence in the transmitted dataframe is controlled by flags in the ASN.1 source.
				BitStringArray_absoluteTimeInfo_temp.Add( (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) );
			}
			this._BitStringArray_absoluteTimeInfo = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_absoluteTimeInfo_temp);

			// This value's presence in the transmitted dataframe is controlled by flags in the ASN.1 source.
			this.loggingDuration = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

			// This value's presence in the transmitted dataframe is controlled by flags in the ASN.1 source.
			this.loggingInterval = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

			// This type has no preamble, data will follow immediately.
			var ieTraceReference = new IeTraceReference();
			{
				ieTraceReference.Decode( frame, cursor, context );
				this.traceReference = ieTraceReference;
			}

			// This type has no preamble, data will follow immediately.
			var ieTraceRecordingSession = new IeTraceRecordingSession();
			{
				ieTraceRecordingSession.Decode( frame, cursor, context );
				this.traceRecordingSession = ieTraceRecordingSession;
			}

			// This type has no preamble, data will follow immediately.
			var ieTCE_Id = new IeTCE_Id();
			{
				ieTCE_Id.Decode( frame, cursor, context );
				this.tce_Id = ieTCE_Id;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) ) {
				// This type has no preamble, data will follow immediately.
				var ieOptionalplmnList = new IePlmnList();
				{
					ieOptionalplmnList.Decode( frame, cursor, context );
					this.OptionalplmnList = ieOptionalplmnList;
				}
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) ) {
				// This type has no preamble, data will follow immediately.
				var ieOptionalareaConfiguration = new TagareaConfiguration();
				{
					ieOptionalareaConfiguration.Decode( frame, cursor, context );
					this.OptionalareaConfiguration = ieOptionalareaConfiguration;
				}
			}

		} // end of Decode for IeLoggedMeasurementsConfigurationInfo_r11.



		// Placeholders for Tagged Data
		[System.Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagareaConfiguration  {
			// ReadOnlyCollection fields

			// IEs that were not marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as auto properties.
			public byte _choice_2 { get; internal set; }

			// IEs that were marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as properties, only if the bit flag corresponding to their position is set to 1.
			public TagcellIDList OptionalcellIDList { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
			public TaglocationAreaList OptionallocationAreaList { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.
			public TagroutingAreaList OptionalroutingAreaList { get; internal set; } // this field is an optional IE in a SEQUENCE, SET, or CHOICE.

			// IEs that were marked EXTENSION_ADDITION or EXTENSION_ADDITION_GROUP are not in the Speakeasy manual, and therefore not yet implemented here;
			// decoding any extension additions will cause an exception.


			public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) { 

				// This type has no preamble, data will follow immediately.
				this._choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);


				switch (this._choice_2) {
					case 0: // This specific choice element is present in the Optional Fields section.
						{
						var ieOptionalcellIDList = new TagcellIDList();
						{
							ieOptionalcellIDList.Decode( frame, cursor, context );
							this.OptionalcellIDList = ieOptionalcellIDList;
						}
					}
						break;
					case 1: // This specific choice element is present in the Optional Fields section.
						{
						var ieOptionallocationAreaList = new TaglocationAreaList();
						{
							ieOptionallocationAreaList.Decode( frame, cursor, context );
							this.OptionallocationAreaList = ieOptionallocationAreaList;
						}
					}
						break;
					case 2: // This specific choice element is present in the Optional Fields section.
						{
						var ieOptionalroutingAreaList = new TagroutingAreaList();
						{
							ieOptionalroutingAreaList.Decode( frame, cursor, context );
							this.OptionalroutingAreaList = ieOptionalroutingAreaList;
						}
					}
						break;
				}
				// not a valid option.
			} // end of Decode for TagareaConfiguration.



			// Placeholders for Tagged Data
			[System.Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagcellIDList  {
				// ReadOnlyCollection fields
				private System.Collections.ObjectModel.ReadOnlyCollection<IeCellIDListItem> m__sequence_1;

				// IEs that were not marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as auto properties.
				public byte _sequence_1_size { get; internal set; } // this value is the number of elements actually present in the single list item
				public System.Collections.ObjectModel.ReadOnlyCollection<IeCellIDListItem> _sequence_1 {
					get {
						if (m__sequence_1 == null) {
								m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCellIDListItem>(new System.Collections.Generic.List<IeCellIDListItem>());
						}
						return m__sequence_1;
					}
					internal set {
						m__sequence_1 = value;
					}
				}
				// IEs that were marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as properties, only if the bit flag corresponding to their position is set to 1.

				// IEs that were marked EXTENSION_ADDITION or EXTENSION_ADDITION_GROUP are not in the Speakeasy manual, and therefore not yet implemented here;
				// decoding any extension additions will cause an exception.


				public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) { 
					// This is a Fixed List of Zero to Many elements
					this._sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)+1); // length of list is taken directly off the data
					int _sequence_1_elem_count = (this._sequence_1_size > 32) ? 32 : this._sequence_1_size;
					var _sequence_1_temp = new System.Collections.Generic.List<IeCellIDListItem>(_sequence_1_elem_count);
					for(int i=0; ( i < 32 && i < this._sequence_1_size ); i++ ) // this loop has a theoretical maximum representing the full number of potential elements.
					{
						var item = new IeCellIDListItem();
						{
							item.Decode( frame, cursor, context );
							_sequence_1_temp.Add(item);
						}
					}
					this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCellIDListItem>(_sequence_1_temp);
				} // end of Decode for TagcellIDList.
			}

			[System.Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TaglocationAreaList  {
				// ReadOnlyCollection fields
				private System.Collections.ObjectModel.ReadOnlyCollection<IeLAI> m__sequence_2;

				// IEs that were not marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as auto properties.
				public byte _sequence_2_size { get; internal set; } // this value is the number of elements actually present in the single list item
				public System.Collections.ObjectModel.ReadOnlyCollection<IeLAI> _sequence_2 {
					get {
						if (m__sequence_2 == null) {
								m__sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<IeLAI>(new System.Collections.Generic.List<IeLAI>());
						}
						return m__sequence_2;
					}
					internal set {
						m__sequence_2 = value;
					}
				}
				// IEs that were marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as properties, only if the bit flag corresponding to their position is set to 1.

				// IEs that were marked EXTENSION_ADDITION or EXTENSION_ADDITION_GROUP are not in the Speakeasy manual, and therefore not yet implemented here;
				// decoding any extension additions will cause an exception.


				public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) { 
					// This is a Fixed List of Zero to Many elements
					this._sequence_2_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)+1); // length of list is taken directly off the data
					int _sequence_2_elem_count = (this._sequence_2_size > 8) ? 8 : this._sequence_2_size;
					var _sequence_2_temp = new System.Collections.Generic.List<IeLAI>(_sequence_2_elem_count);
					for(int i=0; ( i < 8 && i < this._sequence_2_size ); i++ ) // this loop has a theoretical maximum representing the full number of potential elements.
					{
						var item = new IeLAI();
						{
							item.Decode( frame, cursor, context );
							_sequence_2_temp.Add(item);
						}
					}
					this._sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<IeLAI>(_sequence_2_temp);
				} // end of Decode for TaglocationAreaList.
			}

			[System.Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagroutingAreaList  {
				// ReadOnlyCollection fields
				private System.Collections.ObjectModel.ReadOnlyCollection<IeRAI> m__sequence_3;

				// IEs that were not marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as auto properties.
				public byte _sequence_3_size { get; internal set; } // this value is the number of elements actually present in the single list item
				public System.Collections.ObjectModel.ReadOnlyCollection<IeRAI> _sequence_3 {
					get {
						if (m__sequence_3 == null) {
								m__sequence_3 = new System.Collections.ObjectModel.ReadOnlyCollection<IeRAI>(new System.Collections.Generic.List<IeRAI>());
						}
						return m__sequence_3;
					}
					internal set {
						m__sequence_3 = value;
					}
				}
				// IEs that were marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as properties, only if the bit flag corresponding to their position is set to 1.

				// IEs that were marked EXTENSION_ADDITION or EXTENSION_ADDITION_GROUP are not in the Speakeasy manual, and therefore not yet implemented here;
				// decoding any extension additions will cause an exception.


				public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) { 
					// This is a Fixed List of Zero to Many elements
					this._sequence_3_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)+1); // length of list is taken directly off the data
					int _sequence_3_elem_count = (this._sequence_3_size > 8) ? 8 : this._sequence_3_size;
					var _sequence_3_temp = new System.Collections.Generic.List<IeRAI>(_sequence_3_elem_count);
					for(int i=0; ( i < 8 && i < this._sequence_3_size ); i++ ) // this loop has a theoretical maximum representing the full number of potential elements.
					{
						var item = new IeRAI();
						{
							item.Decode( frame, cursor, context );
							_sequence_3_temp.Add(item);
						}
					}
					this._sequence_3 = new System.Collections.ObjectModel.ReadOnlyCollection<IeRAI>(_sequence_3_temp);
				} // end of Decode for TagroutingAreaList.
			}
		}
	}
}
