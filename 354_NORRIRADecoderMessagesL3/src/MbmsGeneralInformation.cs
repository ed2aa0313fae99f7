using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.WcdmaRrcMbmsGeneralInformation)]
	[ParentMessageAttribute(3, typeof(WcdmaRrcMcchMessage))]
	[DisplayName("MBMS General Information")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class MbmsGeneralInformation : WcdmaRrcMcchMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MbmsGeneralInformation));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new MbmsGeneralInformation(identity, data);
		}

		protected MbmsGeneralInformation(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeMBMS_PreferredFrequencyList_r6 Optionalmbms_PreferredFrequencyInfo { get; internal set; }

		public IeMBMS_TimersAndCounters_r6 mbms_TimersAndCounters { get; internal set; }

		public IeMBMS_MICHConfigurationInfo_r6 michConfigurationInfo { get; internal set; }

		public IeMBMS_CellGroupIdentity_r6 cellGroupIdentity { get; internal set; }

		public IeMBMS_MSCH_ConfigurationInfo_r6 OptionalmschDefaultConfigurationInfo { get; internal set; }

		public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions { get; internal set; }

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class Tagv6b0NonCriticalExtensions
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }

			public IeMBMSGeneralInformation_v6b0ext_IEs mbmsGeneralInformation_v6b0ext { get; internal set; }

			public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var IeproteusVar0 = new IeAsn1OptionalBitmap();
				IeproteusVar0.Decode(frame, cursor, context, 1); 
				BitmapOfOptionalFlagsv6b0NonCriticalExtensions = IeproteusVar0;
				IeMBMSGeneralInformation_v6b0ext_IEs IeproteusVar1 = new IeMBMSGeneralInformation_v6b0ext_IEs();
				IeproteusVar1.Decode(frame, cursor, context); 
				mbmsGeneralInformation_v6b0ext = IeproteusVar1;
				if (BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					Tagv770NonCriticalExtensions IeproteusVar2 = new Tagv770NonCriticalExtensions();
					IeproteusVar2.Decode(frame, cursor, context); 
					Optionalv770NonCriticalExtensions = IeproteusVar2;
				}
			}

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
			public class Tagv770NonCriticalExtensions
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

				public IeMBMSGeneralInformation_v770ext_IEs mbmsGeneralInformation_v770ext { get; internal set; }

				public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					var IeproteusVar0 = new IeAsn1OptionalBitmap();
					IeproteusVar0.Decode(frame, cursor, context, 1); 
					BitmapOfOptionalFlagsv770NonCriticalExtensions = IeproteusVar0;
					IeMBMSGeneralInformation_v770ext_IEs IeproteusVar1 = new IeMBMSGeneralInformation_v770ext_IEs();
					IeproteusVar1.Decode(frame, cursor, context); 
					mbmsGeneralInformation_v770ext = IeproteusVar1;
					if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						Tagv860NonCriticalExtensions IeproteusVar2 = new Tagv860NonCriticalExtensions();
						IeproteusVar2.Decode(frame, cursor, context); 
						Optionalv860NonCriticalExtensions = IeproteusVar2;
					}
				}

				[Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
				public class Tagv860NonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }

					public IeMBMSGeneralInformation_v860ext_IEs mbmsGeneralInformation_v860ext { get; internal set; }

					public Tagv890NoncriticalExtensions Optionalv890NoncriticalExtensions { get; internal set; }

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						var IeproteusVar0 = new IeAsn1OptionalBitmap();
						IeproteusVar0.Decode(frame, cursor, context, 1); 
						BitmapOfOptionalFlagsv860NonCriticalExtensions = IeproteusVar0;
						IeMBMSGeneralInformation_v860ext_IEs IeproteusVar1 = new IeMBMSGeneralInformation_v860ext_IEs();
						IeproteusVar1.Decode(frame, cursor, context); 
						mbmsGeneralInformation_v860ext = IeproteusVar1;
						if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							Tagv890NoncriticalExtensions IeproteusVar2 = new Tagv890NoncriticalExtensions();
							IeproteusVar2.Decode(frame, cursor, context); 
							Optionalv890NoncriticalExtensions = IeproteusVar2;
						}
					}

					[Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
					public class Tagv890NoncriticalExtensions
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NoncriticalExtensions { get; internal set; }

						public IeMBMSGeneralInformation_v890ext_IEs mbmsGeneralInformation_v890ext { get; internal set; }

						public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							var IeproteusVar0 = new IeAsn1OptionalBitmap();
							IeproteusVar0.Decode(frame, cursor, context, 1); 
							BitmapOfOptionalFlagsv890NoncriticalExtensions = IeproteusVar0;
							IeMBMSGeneralInformation_v890ext_IEs IeproteusVar1 = new IeMBMSGeneralInformation_v890ext_IEs();
							IeproteusVar1.Decode(frame, cursor, context); 
							mbmsGeneralInformation_v890ext = IeproteusVar1;
							if (BitmapOfOptionalFlagsv890NoncriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
								TagnonCriticalExtensions IeproteusVar2 = new TagnonCriticalExtensions();
								IeproteusVar2.Decode(frame, cursor, context); 
								OptionalnonCriticalExtensions = IeproteusVar2;
							}
						}

						[Serializable]
						[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
						public class TagnonCriticalExtensions
						{
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
							}
						}
					}
				}
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			var IeproteusVar0 = new IeAsn1OptionalBitmap();
			IeproteusVar0.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = IeproteusVar0;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeMBMS_PreferredFrequencyList_r6 IeproteusVar1 = new IeMBMS_PreferredFrequencyList_r6();
				IeproteusVar1.Decode(frame, cursor, context);
				this.Optionalmbms_PreferredFrequencyInfo = IeproteusVar1;
			}
			IeMBMS_TimersAndCounters_r6 IeproteusVar2 = new IeMBMS_TimersAndCounters_r6();
			IeproteusVar2.Decode(frame, cursor, context);
			this.mbms_TimersAndCounters = IeproteusVar2;
			IeMBMS_MICHConfigurationInfo_r6 IeproteusVar3 = new IeMBMS_MICHConfigurationInfo_r6();
			IeproteusVar3.Decode(frame, cursor, context);
			this.michConfigurationInfo = IeproteusVar3;
			IeMBMS_CellGroupIdentity_r6 IeproteusVar4 = new IeMBMS_CellGroupIdentity_r6();
			IeproteusVar4.Decode(frame, cursor, context);
			this.cellGroupIdentity = IeproteusVar4;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeMBMS_MSCH_ConfigurationInfo_r6 IeproteusVar5 = new IeMBMS_MSCH_ConfigurationInfo_r6();
				IeproteusVar5.Decode(frame, cursor, context);
				this.OptionalmschDefaultConfigurationInfo = IeproteusVar5;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				Tagv6b0NonCriticalExtensions IeproteusVar6 = new Tagv6b0NonCriticalExtensions();
				IeproteusVar6.Decode(frame, cursor, context);
				this.Optionalv6b0NonCriticalExtensions = IeproteusVar6;
			}
		}
	}
}
