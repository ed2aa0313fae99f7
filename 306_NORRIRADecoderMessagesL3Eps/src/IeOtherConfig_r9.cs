namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeOtherConfig_r9
	{
		private byte ellipsis_;
		
		private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
		
		private IeReportProximityConfig_r9 _OptionalreportProximityConfig_r9;
		
		private TagExtension _OptionalExtension;
		
		public byte ellipsis
		{
			get
			{
				return this.ellipsis_;
			}
			internal set
			{
				ellipsis_ = value;
			}
		}
		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return this._BitmapOfOptionalFlags;
			}
			internal set
			{
				_BitmapOfOptionalFlags = value;
			}
		}
		
		public IeReportProximityConfig_r9 OptionalreportProximityConfig_r9
		{
			get
			{
				return this._OptionalreportProximityConfig_r9;
			}
			internal set
			{
				_OptionalreportProximityConfig_r9 = value;
			}
		}
		
		public TagExtension OptionalExtension
		{
			get
			{
				return this._OptionalExtension;
			}
			internal set
			{
				_OptionalExtension = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			IeAsn1OptionalBitmap bitmapElement = new IeAsn1OptionalBitmap();
			bitmapElement.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = bitmapElement;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeReportProximityConfig_r9 tmpIe = new IeReportProximityConfig_r9();
				tmpIe.Decode(frame, cursor, context);
				this.OptionalreportProximityConfig_r9 = tmpIe;
			}
			if ((this.ellipsis == 1))
			{
				TagExtension tmpIe1 = new TagExtension();
				tmpIe1.Decode(frame, cursor, context);
				this.OptionalExtension = tmpIe1;
			}
		}
		
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
			
			private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
			
			private TagVersionBlock54 _OptionalVersionBlock54;
			
			private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;
			
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return this._BitmapLength;
				}
				internal set
				{
					_BitmapLength = value;
				}
			}
			
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return this._BitmapOfOptionalFlagsExtension;
				}
				internal set
				{
					_BitmapOfOptionalFlagsExtension = value;
				}
			}
			
			public TagVersionBlock54 OptionalVersionBlock54
			{
				get
				{
					return this._OptionalVersionBlock54;
				}
				internal set
				{
					_OptionalVersionBlock54 = value;
				}
			}
			
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return this._UnknownExtensionAddition;
				}
				internal set
				{
					_UnknownExtensionAddition = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber tmpIe = new IeAsn1NormallySmallNonNegativeWholeNumber();
				tmpIe.Decode(frame, cursor, context);
				this.BitmapLength = tmpIe;
				IeAsn1OptionalBitmap bitmapElement = new IeAsn1OptionalBitmap();
				bitmapElement.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
				this.BitmapOfOptionalFlagsExtension = bitmapElement;
				if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
				{
					TagVersionBlock54 tmpIe1 = new TagVersionBlock54();
					tmpIe1.Decode(frame, cursor, context);
					this.OptionalVersionBlock54 = tmpIe1;
				}
				IeAsn1PerUnknownExtensionAddition tmpIe2 = new IeAsn1PerUnknownExtensionAddition();
				tmpIe2.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
				this.UnknownExtensionAddition = tmpIe2;
			}
			
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVersionBlock54
			{
				private IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength0;
				
				private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
				
				private IeIDC_Config_r11 _Optionalidc_Config_r11;
				
				private IePowerPrefIndicationConfig_r11 _OptionalpowerPrefIndicationConfig_r11;
				
				private IeObtainLocationConfig_r11 _OptionalobtainLocationConfig_r11;
				
				public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
				{
					get
					{
						return this._ExtensionFieldLength0;
					}
					internal set
					{
						_ExtensionFieldLength0 = value;
					}
				}
				
				public IeAsn1OptionalBitmap BitmapOfOptionalFlags
				{
					get
					{
						return this._BitmapOfOptionalFlags;
					}
					internal set
					{
						_BitmapOfOptionalFlags = value;
					}
				}
				
				public IeIDC_Config_r11 Optionalidc_Config_r11
				{
					get
					{
						return this._Optionalidc_Config_r11;
					}
					internal set
					{
						_Optionalidc_Config_r11 = value;
					}
				}
				
				public IePowerPrefIndicationConfig_r11 OptionalpowerPrefIndicationConfig_r11
				{
					get
					{
						return this._OptionalpowerPrefIndicationConfig_r11;
					}
					internal set
					{
						_OptionalpowerPrefIndicationConfig_r11 = value;
					}
				}
				
				public IeObtainLocationConfig_r11 OptionalobtainLocationConfig_r11
				{
					get
					{
						return this._OptionalobtainLocationConfig_r11;
					}
					internal set
					{
						_OptionalobtainLocationConfig_r11 = value;
					}
				}
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1PerSemiConstrainedWholeNumber tmpIe = new IeAsn1PerSemiConstrainedWholeNumber();
					tmpIe.Decode(frame, cursor, context);
					this.ExtensionFieldLength0 = tmpIe;
					cursor.PushBitLimit((8 
								* (this.ExtensionFieldLength0.value + 0)));
					try
					{
						IeAsn1OptionalBitmap bitmapElement = new IeAsn1OptionalBitmap();
						bitmapElement.Decode(frame, cursor, context, 3);
						this.BitmapOfOptionalFlags = bitmapElement;
						if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
						{
							IeIDC_Config_r11 tmpIe1 = new IeIDC_Config_r11();
							tmpIe1.Decode(frame, cursor, context);
							this.Optionalidc_Config_r11 = tmpIe1;
						}
						if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
						{
							IePowerPrefIndicationConfig_r11 tmpIe2 = new IePowerPrefIndicationConfig_r11();
							tmpIe2.Decode(frame, cursor, context);
							this.OptionalpowerPrefIndicationConfig_r11 = tmpIe2;
						}
						if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
						{
							IeObtainLocationConfig_r11 tmpIe3 = new IeObtainLocationConfig_r11();
							tmpIe3.Decode(frame, cursor, context);
							this.OptionalobtainLocationConfig_r11 = tmpIe3;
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
