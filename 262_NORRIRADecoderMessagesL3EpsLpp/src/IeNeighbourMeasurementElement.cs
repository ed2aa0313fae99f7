namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.CodeDom.Compiler;
	
	
	// The selected L3 Message is 'IeNeighbourMeasurementElement'
	[System.SerializableAttribute()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeNeighbourMeasurementElement
	{
		private byte ellipsisField;
		
		private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
		
		private ushort physCellIdNeighbourField;
		
		private IeECGI optionalcellGlobalIdNeighbourField;
		
		private IeARFCN_ValueEUTRA optionalearfcnNeighbourField;
		
		private ushort rstdField;
		
		private IeOTDOA_MeasQuality rstdQualityField;
		
		private IeNeighbourMeasurementElement.TagExtension optionalExtensionField;
		
		public byte ellipsis
		{
			get
			{
				return this.ellipsisField;
			}
			internal set
			{
				this.ellipsisField = value;
			}
		}
		
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return this.bitmapOfOptionalFlagsField;
			}
			internal set
			{
				this.bitmapOfOptionalFlagsField = value;
			}
		}
		
		public ushort physCellIdNeighbour
		{
			get
			{
				return this.physCellIdNeighbourField;
			}
			internal set
			{
				this.physCellIdNeighbourField = value;
			}
		}
		
		public IeECGI OptionalcellGlobalIdNeighbour
		{
			get
			{
				return this.optionalcellGlobalIdNeighbourField;
			}
			internal set
			{
				this.optionalcellGlobalIdNeighbourField = value;
			}
		}
		
		public IeARFCN_ValueEUTRA OptionalearfcnNeighbour
		{
			get
			{
				return this.optionalearfcnNeighbourField;
			}
			internal set
			{
				this.optionalearfcnNeighbourField = value;
			}
		}
		
		public ushort rstd
		{
			get
			{
				return this.rstdField;
			}
			internal set
			{
				this.rstdField = value;
			}
		}
		
		public IeOTDOA_MeasQuality rstd_Quality
		{
			get
			{
				return this.rstdQualityField;
			}
			internal set
			{
				this.rstdQualityField = value;
			}
		}
		
		public IeNeighbourMeasurementElement.TagExtension OptionalExtension
		{
			get
			{
				return this.optionalExtensionField;
			}
			internal set
			{
				this.optionalExtensionField = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.ellipsis = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap lb = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			lb.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = lb;
			this.physCellIdNeighbour = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)));
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeECGI lc = new IeECGI();
				lc.Decode(frame, cursor, context);
				this.OptionalcellGlobalIdNeighbour = lc;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeARFCN_ValueEUTRA ld = new IeARFCN_ValueEUTRA();
				ld.Decode(frame, cursor, context);
				this.OptionalearfcnNeighbour = ld;
			}
			this.rstd = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14)));
			IeOTDOA_MeasQuality le = new IeOTDOA_MeasQuality();
			le.Decode(frame, cursor, context);
			this.rstd_Quality = le;
			if ((this.ellipsis == 1))
			{
				IeNeighbourMeasurementElement.TagExtension lf = new IeNeighbourMeasurementElement.TagExtension();
				lf.Decode(frame, cursor, context);
				this.OptionalExtension = lf;
			}
		}
		
		/// <Summary>
		/// The TAG Extension for the SEQUENCE type
		/// </Summary>
		[System.SerializableAttribute()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
			
			private IeNeighbourMeasurementElement.TagExtension.TagVersionBlock3 optionalVersionBlock3Field;
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
			
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return this.bitmapLengthField;
				}
				internal set
				{
					this.bitmapLengthField = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return this.bitmapOfOptionalFlagsExtensionField;
				}
				internal set
				{
					this.bitmapOfOptionalFlagsExtensionField = value;
				}
			}
			
			public IeNeighbourMeasurementElement.TagExtension.TagVersionBlock3 OptionalVersionBlock3
			{
				get
				{
					return this.optionalVersionBlock3Field;
				}
				internal set
				{
					this.optionalVersionBlock3Field = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return this.unknownExtensionAdditionField;
				}
				internal set
				{
					this.unknownExtensionAdditionField = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber lb = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
				lb.Decode(frame, cursor, context);
				this.BitmapLength = lb;
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap lc = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				lc.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
				this.BitmapOfOptionalFlagsExtension = lc;
				if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
				{
					IeNeighbourMeasurementElement.TagExtension.TagVersionBlock3 ld = new IeNeighbourMeasurementElement.TagExtension.TagVersionBlock3();
					ld.Decode(frame, cursor, context);
					this.OptionalVersionBlock3 = ld;
				}
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition le = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
				le.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
				this.UnknownExtensionAddition = le;
			}
			
			/// <Summary>
			/// The TAG TagVersionBlock3 for the Extension SEQUENCE type
			/// </Summary>
			[System.SerializableAttribute()]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagVersionBlock3
			{
				private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0Field;
				
				private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
				
				private IeARFCN_ValueEUTRA_v9a0 optionalearfcnNeighbourV9a0Field;
				
				public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
				{
					get
					{
						return this.extensionFieldLength0Field;
					}
					internal set
					{
						this.extensionFieldLength0Field = value;
					}
				}
				
				public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
				{
					get
					{
						return this.bitmapOfOptionalFlagsField;
					}
					internal set
					{
						this.bitmapOfOptionalFlagsField = value;
					}
				}
				
				public IeARFCN_ValueEUTRA_v9a0 OptionalearfcnNeighbour_v9a0
				{
					get
					{
						return this.optionalearfcnNeighbourV9a0Field;
					}
					internal set
					{
						this.optionalearfcnNeighbourV9a0Field = value;
					}
				}
				
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber lb = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
					lb.Decode(frame, cursor, context);
					this.ExtensionFieldLength0 = lb;
					cursor.PushBitLimit((8 
								* this.ExtensionFieldLength0.value));
					try
					{
						NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap lc = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
						lc.Decode(frame, cursor, context, 1);
						this.BitmapOfOptionalFlags = lc;
						if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
						{
							IeARFCN_ValueEUTRA_v9a0 ld = new IeARFCN_ValueEUTRA_v9a0();
							ld.Decode(frame, cursor, context);
							this.OptionalearfcnNeighbour_v9a0 = ld;
						}
					}
					finally
					{
						cursor.PopBitLimit();
					}
				}
			}
		}
	}
}
