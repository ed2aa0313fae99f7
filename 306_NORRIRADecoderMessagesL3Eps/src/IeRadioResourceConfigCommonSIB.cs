using System;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// Represents an RRC IE.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioResourceConfigCommonSIB
	{
		
		/// <summary>
		/// Represents the state of the ellipsis field.
		/// Not present.
		/// </summary>
		private byte ellipsisField;
		
		/// <summary>
		/// Represents the state of the rach-ConfigCommon field.
		/// Is present.
		/// </summary>
		private IeRACH_ConfigCommon rachConfigCommonField;
		
		/// <summary>
		/// Represents the state of the bcch-Config field.
		/// Is present.
		/// </summary>
		private IeBCCH_Config bcchConfigField;
		
		/// <summary>
		/// Represents the state of the pcch-Config field.
		/// Is present.
		/// </summary>
		private IePCCH_Config pcchConfigField;
		
		/// <summary>
		/// Represents the state of the prach-Config field.
		/// Is present.
		/// </summary>
		private IePRACH_ConfigSIB prachConfigField;
		
		/// <summary>
		/// Represents the state of the pdsch-ConfigCommon field.
		/// Is present.
		/// </summary>
		private IePDSCH_ConfigCommon pdschConfigCommonField;
		
		/// <summary>
		/// Represents the state of the pusch-ConfigCommon field.
		/// Is present.
		/// </summary>
		private IePUSCH_ConfigCommon puschConfigCommonField;
		
		/// <summary>
		/// Represents the state of the pucch-ConfigCommon field.
		/// Is present.
		/// </summary>
		private IePUCCH_ConfigCommon pucchConfigCommonField;
		
		/// <summary>
		/// Represents the state of the soundingRS-UL-ConfigCommon field.
		/// Is present.
		/// </summary>
		private IeSoundingRS_UL_ConfigCommon soundingRsUlConfigCommonField;
		
		/// <summary>
		/// Represents the state of the uplinkPowerControlCommon field.
		/// Is present.
		/// </summary>
		private IeUplinkPowerControlCommon uplinkPowerControlCommonField;
		
		/// <summary>
		/// Represents the state of the ul-CyclicPrefixLength field.
		/// Is present.
		/// </summary>
		private UL_CyclicPrefixLength ulCyclicPrefixLengthField;
		
		/// <summary>
		/// Represents the state of the ...extension field.
		/// Is present.
		/// </summary>
		private TagExtension extensionField;
		
		/// <summary>
		/// Value of the ellipsisfield.
		/// Current state: Not present.
		/// </summary>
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
		
		/// <summary>
		/// Value of the rach-ConfigCommonfield.
		/// Current state: Is present.
		/// </summary>
		public IeRACH_ConfigCommon rach_ConfigCommon
		{
			get
			{
				return this.rachConfigCommonField;
			}
			internal set
			{
				this.rachConfigCommonField = value;
			}
		}
		
		/// <summary>
		/// Value of the bcch-Configfield.
		/// Current state: Is present.
		/// </summary>
		public IeBCCH_Config bcch_Config
		{
			get
			{
				return this.bcchConfigField;
			}
			internal set
			{
				this.bcchConfigField = value;
			}
		}
		
		/// <summary>
		/// Value of the pcch-Configfield.
		/// Current state: Is present.
		/// </summary>
		public IePCCH_Config pcch_Config
		{
			get
			{
				return this.pcchConfigField;
			}
			internal set
			{
				this.pcchConfigField = value;
			}
		}
		
		/// <summary>
		/// Value of the prach-Configfield.
		/// Current state: Is present.
		/// </summary>
		public IePRACH_ConfigSIB prach_Config
		{
			get
			{
				return this.prachConfigField;
			}
			internal set
			{
				this.prachConfigField = value;
			}
		}
		
		/// <summary>
		/// Value of the pdsch-ConfigCommonfield.
		/// Current state: Is present.
		/// </summary>
		public IePDSCH_ConfigCommon pdsch_ConfigCommon
		{
			get
			{
				return this.pdschConfigCommonField;
			}
			internal set
			{
				this.pdschConfigCommonField = value;
			}
		}
		
		/// <summary>
		/// Value of the pusch-ConfigCommonfield.
		/// Current state: Is present.
		/// </summary>
		public IePUSCH_ConfigCommon pusch_ConfigCommon
		{
			get
			{
				return this.puschConfigCommonField;
			}
			internal set
			{
				this.puschConfigCommonField = value;
			}
		}
		
		/// <summary>
		/// Value of the pucch-ConfigCommonfield.
		/// Current state: Is present.
		/// </summary>
		public IePUCCH_ConfigCommon pucch_ConfigCommon
		{
			get
			{
				return this.pucchConfigCommonField;
			}
			internal set
			{
				this.pucchConfigCommonField = value;
			}
		}
		
		/// <summary>
		/// Value of the soundingRS-UL-ConfigCommonfield.
		/// Current state: Is present.
		/// </summary>
		public IeSoundingRS_UL_ConfigCommon soundingRS_UL_ConfigCommon
		{
			get
			{
				return this.soundingRsUlConfigCommonField;
			}
			internal set
			{
				this.soundingRsUlConfigCommonField = value;
			}
		}
		
		/// <summary>
		/// Value of the uplinkPowerControlCommonfield.
		/// Current state: Is present.
		/// </summary>
		public IeUplinkPowerControlCommon uplinkPowerControlCommon
		{
			get
			{
				return this.uplinkPowerControlCommonField;
			}
			internal set
			{
				this.uplinkPowerControlCommonField = value;
			}
		}
		
		/// <summary>
		/// Value of the ul-CyclicPrefixLengthfield.
		/// Current state: Is present.
		/// </summary>
		public UL_CyclicPrefixLength ul_CyclicPrefixLength
		{
			get
			{
				return this.ulCyclicPrefixLengthField;
			}
			internal set
			{
				this.ulCyclicPrefixLengthField = value;
			}
		}
		
		/// <summary>
		/// Value of the ...extensionfield.
		/// Current state: Is present.
		/// </summary>
		public TagExtension OptionalExtension
		{
			get
			{
				return this.extensionField;
			}
			internal set
			{
				this.extensionField = value;
			}
		}
		
		/// <summary>
		/// Decodes an RRC IE.
		/// </summary>
		/// <param name="frame">DataFrame containing the IE to decode.</param>
		/// <param name="cursor">Cursor at starting position of IE.</param>
		/// <param name="context">Decoder context for the associated DataFrame.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ellipsis = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			
			IeRACH_ConfigCommon rachConfigCommon = new IeRACH_ConfigCommon();
			rachConfigCommon.Decode(frame, cursor, context);
			this.rach_ConfigCommon = rachConfigCommon;
			
			IeBCCH_Config bcchConfig = new IeBCCH_Config();
			bcchConfig.Decode(frame, cursor, context);
			this.bcch_Config = bcchConfig;
			
			IePCCH_Config pcchConfig = new IePCCH_Config();
			pcchConfig.Decode(frame, cursor, context);
			this.pcch_Config = pcchConfig;
			
			IePRACH_ConfigSIB prachConfig = new IePRACH_ConfigSIB();
			prachConfig.Decode(frame, cursor, context);
			this.prach_Config = prachConfig;
			
			IePDSCH_ConfigCommon pdschConfigCommon = new IePDSCH_ConfigCommon();
			pdschConfigCommon.Decode(frame, cursor, context);
			this.pdsch_ConfigCommon = pdschConfigCommon;
			
			IePUSCH_ConfigCommon puschConfigCommon = new IePUSCH_ConfigCommon();
			puschConfigCommon.Decode(frame, cursor, context);
			this.pusch_ConfigCommon = puschConfigCommon;
			
			IePUCCH_ConfigCommon pucchConfigCommon = new IePUCCH_ConfigCommon();
			pucchConfigCommon.Decode(frame, cursor, context);
			this.pucch_ConfigCommon = pucchConfigCommon;
			
			IeSoundingRS_UL_ConfigCommon soundingRsUlConfigCommon = new IeSoundingRS_UL_ConfigCommon();
			soundingRsUlConfigCommon.Decode(frame, cursor, context);
			this.soundingRS_UL_ConfigCommon = soundingRsUlConfigCommon;
			
			IeUplinkPowerControlCommon uplinkPowerControl = new IeUplinkPowerControlCommon();
			uplinkPowerControl.Decode(frame, cursor, context);
			this.uplinkPowerControlCommon = uplinkPowerControl;
			
			int cyclicPrefixLength = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.ul_CyclicPrefixLength = (UL_CyclicPrefixLength)cyclicPrefixLength;
			
			if(this.ellipsis == 1)
			{
				IeRadioResourceConfigCommonSIB.TagExtension extension = new IeRadioResourceConfigCommonSIB.TagExtension();
				extension.Decode(frame, cursor, context);
				this.OptionalExtension = extension;
			}
		}
		
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IeRadioResourceConfigCommonSIB()
		{
		}
		
		/// <summary>
		/// Represents an RRC IE.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			
			/// <summary>
			/// Represents the state of the bitmapLength field.
			/// Not present.
			/// </summary>
			private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
			
			/// <summary>
			/// Represents the state of the bitmapOfOptionalFlagsExtension field.
			/// Not present.
			/// </summary>
			private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
			
			/// <summary>
			/// Represents the state of the version-block-28 field.
			/// Is present.
			/// </summary>
			private TagVersionBlock28 versionBlock28Field;
			
			/// <summary>
			/// Represents the state of the unknownExtensionAddition field.
			/// Not present.
			/// </summary>
			private IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
			
			/// <summary>
			/// Value of the bitmapLengthfield.
			/// Current state: Not present.
			/// </summary>
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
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
			
			/// <summary>
			/// Value of the bitmapOfOptionalFlagsExtensionfield.
			/// Current state: Not present.
			/// </summary>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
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
			
			/// <summary>
			/// Value of the version-block-28field.
			/// Current state: Is present.
			/// </summary>
			public TagVersionBlock28 OptionalVersionBlock28
			{
				get
				{
					return this.versionBlock28Field;
				}
				internal set
				{
					this.versionBlock28Field = value;
				}
			}
			
			/// <summary>
			/// Value of the unknownExtensionAdditionfield.
			/// Current state: Not present.
			/// </summary>
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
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
			
			/// <summary>
			/// Decodes an RRC IE.
			/// </summary>
			/// <param name="frame">DataFrame containing the IE to decode.</param>
			/// <param name="cursor">Cursor at starting position of IE.</param>
			/// <param name="context">Decoder context for the associated DataFrame.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				bitmapLength.Decode(frame, cursor, context);
				this.BitmapLength = bitmapLength;
				
				IeAsn1OptionalBitmap optionalFlags = new IeAsn1OptionalBitmap();
				optionalFlags.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
				this.BitmapOfOptionalFlagsExtension = optionalFlags;
				
				if(this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
				{
					TagVersionBlock28 versionBlock28 = new IeRadioResourceConfigCommonSIB.TagExtension.TagVersionBlock28();
					versionBlock28.Decode(frame, cursor, context);
					this.OptionalVersionBlock28 = versionBlock28;
				}
				
				IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition();
				unknownAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
				this.UnknownExtensionAddition = unknownAddition;
			}
			
			/// <summary>
			/// Creates a new instance.
			/// </summary>
			public TagExtension()
			{
			}
			
			/// <summary>
			/// Represents an RRC IE.
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVersionBlock28
			{
				
				/// <summary>
				/// Represents the state of the extensionFieldLength#0 field.
				/// Is present.
				/// </summary>
				private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0Field;
				
				/// <summary>
				/// Represents the state of the bitmapOfOptionalFlags field.
				/// Is present.
				/// </summary>
				private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
				
				/// <summary>
				/// Represents the state of the uplinkPowerControlCommon-v1020 field.
				/// Is present.
				/// </summary>
				private IeUplinkPowerControlCommon_v1020 uplinkPowerControlCommonV1020Field;
				
				/// <summary>
				/// Value of the extensionFieldLength#0field.
				/// Current state: Is present.
				/// </summary>
				public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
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
				
				/// <summary>
				/// Value of the bitmapOfOptionalFlagsfield.
				/// Current state: Is present.
				/// </summary>
				public IeAsn1OptionalBitmap BitmapOfOptionalFlags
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
				
				/// <summary>
				/// Value of the uplinkPowerControlCommon-v1020field.
				/// Current state: Is present.
				/// </summary>
				public IeUplinkPowerControlCommon_v1020 OptionaluplinkPowerControlCommon_v1020
				{
					get
					{
						return this.uplinkPowerControlCommonV1020Field;
					}
					internal set
					{
						this.uplinkPowerControlCommonV1020Field = value;
					}
				}
				
				/// <summary>
				/// Decodes an RRC IE.
				/// </summary>
				/// <param name="frame">DataFrame containing the IE to decode.</param>
				/// <param name="cursor">Cursor at starting position of IE.</param>
				/// <param name="context">Decoder context for the associated DataFrame.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1PerSemiConstrainedWholeNumber extensionLength = new IeAsn1PerSemiConstrainedWholeNumber();
					extensionLength.Decode(frame, cursor, context);
					ExtensionFieldLength0 = extensionLength;
					cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
					try
					{
						IeAsn1OptionalBitmap optionalFlags = new IeAsn1OptionalBitmap();
						optionalFlags.Decode(frame, cursor, context, 1);
						BitmapOfOptionalFlags = optionalFlags;
						if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
						{
							IeUplinkPowerControlCommon_v1020 uplinkPowerControlV1020 = new IeUplinkPowerControlCommon_v1020();
							uplinkPowerControlV1020.Decode(frame, cursor, context);
							OptionaluplinkPowerControlCommon_v1020 = uplinkPowerControlV1020;
						}
					}
					finally
					{
						cursor.PopBitLimit();
					}
				}
				
				/// <summary>
				/// Creates a new instance.
				/// </summary>
				public TagVersionBlock28()
				{
				}
			}
			
		}
		
	}
	
}
