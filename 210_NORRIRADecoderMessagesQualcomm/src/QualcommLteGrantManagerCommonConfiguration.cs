using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{   
	/// <summary>Defines an object which represents the message type 'QUALCOMM_LTE_GRANT_MANAGER_COMMON_CONFIGURATION'.</summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(45412, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage))]
	[DisplayName("ML1 Grant Manager Common Configuration")]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.QUALCOMM_LTE_GRANT_MANAGER_COMMON_CONFIGURATION)]
	public partial class QualcommLteGrantManagerCommonConfiguration : NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommLteGrantManagerCommonConfiguration(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		#region Member variables

		/// <summary>Member variable for property Version.</summary>
		private byte khz;

		/// <summary>Member variable for property OptionalVersion2.</summary>
		private QualcommLteGrantManagerCommonConfiguration.TagVersion2 kia;

		#endregion
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteGrantManagerCommonConfiguration));
		}
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
		{
			return new QualcommLteGrantManagerCommonConfiguration(identity, data);
		}
		#region Public properties

		public byte Version
		{
			get
			{
				return khz;
			}
			internal set
			{
				khz = value;
			}
		}

		public QualcommLteGrantManagerCommonConfiguration.TagVersion2 OptionalVersion2
		{
			get
			{
				return kia;
			}
			internal set
			{
				kia = value;
			}
		}

		#endregion

		/// <summary>Called by the framework to decode the message.</summary>
		/// <param name="frame">Message data.</param>
		/// <param name="cursor">Current offset in message data.</param>
		/// <param name="context">Decoder context for the current message.</param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Version < 2 || 
				Version > 2)
			{
				context.AddRangeFaultWarning("Version", Version, "2", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			if (Version == 2)
			{
				TagVersion2 tagVersion2 = new TagVersion2();
				tagVersion2.Decode(frame, cursor, context);
				OptionalVersion2 = tagVersion2;
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion2
		{
			#region Member variables

			/// <summary>Member variable for property UlFrequencyCfgPresent.</summary>
			private ConfigurationBit kib;

			/// <summary>Member variable for property OptionalUlFrequencyConfiguration.</summary>
			private IeUlFrequencyConfiguration kic;

			/// <summary>Member variable for property PucchCfgPresent.</summary>
			private ConfigurationBit kid;

			/// <summary>Member variable for property OptionalPucchConfiguration.</summary>
			private IePucchConfiguration kie;

			/// <summary>Member variable for property UlPowerCfgPresent.</summary>
			private ConfigurationBit kif;

			/// <summary>Member variable for property OptionalUlPowerConfigurationPart1.</summary>
			private IeUlPowerConfigurationPart1 kig;

			/// <summary>Member variable for property OptionalUlPowerConfigurationPart2.</summary>
			private IeUlPowerConfigurationPart2 kih;

			/// <summary>Member variable for property SrsCfgPresent.</summary>
			private ConfigurationBit kii;

			/// <summary>Member variable for property OptionalSrsConfigurationPart1.</summary>
			private IeSrsConfigurationPart1 kij;

			/// <summary>Member variable for property OptionalSrsConfigurationPart2.</summary>
			private IeSrsConfigurationPart2 kik;

			/// <summary>Member variable for property UlCyclicPrefixCfgPresent.</summary>
			private ConfigurationBit kil;

			/// <summary>Member variable for property OptionalUlCyclicPrefixConfiguration.</summary>
			private IeUlCyclicPrefixConfiguration kim;

			/// <summary>Member variable for property PuschCfgPresent.</summary>
			private ConfigurationBit kin;

			/// <summary>Member variable for property OptionalPuschConfiguration.</summary>
			private IeLteGrantManagerCommonPuschConfiguration kio;
			#endregion

			#region Public properties

			/// <summary>Indication whether the optional UlFrequencyConfiguration structure is present or not.</summary>
			public ConfigurationBit UlFrequencyCfgPresent
			{
				get
				{
					return kib;
				}
				internal set
				{
					kib = value;
				}
			}

			public IeUlFrequencyConfiguration OptionalUlFrequencyConfiguration
			{
				get
				{
					return kic;
				}
				internal set
				{
					kic = value;
				}
			}

			/// <summary>Indication whether the optional PucchConfiguration structure is present or not.</summary>
			public ConfigurationBit PucchCfgPresent
			{
				get
				{
					return kid;
				}
				internal set
				{
					kid = value;
				}
			}

			public IePucchConfiguration OptionalPucchConfiguration
			{
				get
				{
					return kie;
				}
				internal set
				{
					kie = value;
				}
			}

			/// <summary>Indication whether the optional UlPowerConfiguration structure is present or not.</summary>
			public ConfigurationBit UlPowerCfgPresent
			{
				get
				{
					return kif;
				}
				internal set
				{
					kif = value;
				}
			}

			public IeUlPowerConfigurationPart1 OptionalUlPowerConfigurationPart1
			{
				get
				{
					return kig;
				}
				internal set
				{
					kig = value;
				}
			}

			public IeUlPowerConfigurationPart2 OptionalUlPowerConfigurationPart2
			{
				get
				{
					return kih;
				}
				internal set
				{
					kih = value;
				}
			}

			/// <summary>Indication whether the optional SrsConfiguration structure is present or not.</summary>
			public ConfigurationBit SrsCfgPresent
			{
				get
				{
					return kii;
				}
				internal set
				{
					kii = value;
				}
			}

			public IeSrsConfigurationPart1 OptionalSrsConfigurationPart1
			{
				get
				{
					return kij;
				}
				internal set
				{
					kij = value;
				}
			}

			public IeSrsConfigurationPart2 OptionalSrsConfigurationPart2
			{
				get
				{
					return kik;
				}
				internal set
				{
					kik = value;
				}
			}

			/// <summary>Indication whether the optional UlCyclicPrefixConfiguration structure is present or not.</summary>
			public ConfigurationBit UlCyclicPrefixCfgPresent
			{
				get
				{
					return kil;
				}
				internal set
				{
					kil = value;
				}
			}

			public IeUlCyclicPrefixConfiguration OptionalUlCyclicPrefixConfiguration
			{
				get
				{
					return kim;
				}
				internal set
				{
					kim = value;
				}
			}

			/// <summary>Indication whether the optional PuschConfiguration structure is present or not.</summary>
			public ConfigurationBit PuschCfgPresent
			{
				get
				{
					return kin;
				}
				internal set
				{
					kin = value;
				}
			}

			public IeLteGrantManagerCommonPuschConfiguration OptionalPuschConfiguration
			{
				get
				{
					return kio;
				}
				internal set
				{
					kio = value;
				}
			}
			#endregion

			/// <summary>Called by the framework to decode the message.</summary>
			/// <param name="frame">Message data.</param>
			/// <param name="cursor">Current offset in message data.</param>
			/// <param name="context">Decoder context for the current message.</param>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
				cursor.Move(24);

				uint nextInt32 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] array = new byte[4];
				NORRIRA.DataModel.ReverseCursor reverseCursor = new NORRIRA.DataModel.ReverseCursor(32, true);
				array[0] = (byte)((nextInt32 >> 24) & 0xFF);
				array[1] = (byte)((nextInt32 >> 16) & 0xFF);
				array[2] = (byte)((nextInt32 >> 8) & 0xFF);
				array[3] = (byte)(nextInt32 & 0xFF);
				UlFrequencyCfgPresent = (ConfigurationBit)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 1);
				if (UlFrequencyCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					IeUlFrequencyConfiguration ieUlFrequencyConfiguration = new IeUlFrequencyConfiguration();
					ieUlFrequencyConfiguration.Decode(new NORRIRA.DataModel.DataFrame(array, array.Length), reverseCursor, context);
					OptionalUlFrequencyConfiguration = ieUlFrequencyConfiguration;
				}
				else
				{
					reverseCursor.Move(30);
				}

				int val = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 1);
				PucchCfgPresent = (ConfigurationBit)val;

				uint nextInt33 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] array2 = new byte[4];
				NORRIRA.DataModel.ReverseCursor reverseCursor2 = new NORRIRA.DataModel.ReverseCursor(32, true);
				array2[0] = (byte)((nextInt33 >> 24) & 0xFF);
				array2[1] = (byte)((nextInt33 >> 16) & 0xFF);
				array2[2] = (byte)((nextInt33 >> 8) & 0xFF);
				array2[3] = (byte)(nextInt33 & 0xFF);
				if (PucchCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					IePucchConfiguration ieConfiguration = new IePucchConfiguration();
					ieConfiguration.Decode(new NORRIRA.DataModel.DataFrame(array2, array2.Length), reverseCursor2, context);
					OptionalPucchConfiguration = ieConfiguration;
				}
				else
				{
					reverseCursor2.Move(23);
				}

				int val2 = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(array2, reverseCursor2, 1);
				UlPowerCfgPresent = (ConfigurationBit)val2;
				if (UlPowerCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					IeUlPowerConfigurationPart1 ieUlPowerConfigurationPart = new IeUlPowerConfigurationPart1();
					ieUlPowerConfigurationPart.Decode(new NORRIRA.DataModel.DataFrame(array2, array2.Length), reverseCursor2, context);
					OptionalUlPowerConfigurationPart1 = ieUlPowerConfigurationPart;
				}
				else
				{
					reverseCursor2.Move(8);
				}

				uint nextInt34 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] array3 = new byte[4];
				NORRIRA.DataModel.ReverseCursor reverseCursor3 = new NORRIRA.DataModel.ReverseCursor(32, true);
				array3[0] = (byte)((nextInt34 >> 24) & 0xFF);
				array3[1] = (byte)((nextInt34 >> 16) & 0xFF);
				array3[2] = (byte)((nextInt34 >> 8) & 0xFF);
				array3[3] = (byte)(nextInt34 & 0xFF);
				if (UlPowerCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					IeUlPowerConfigurationPart2 ieUlPowerConfigurationPart2 = new IeUlPowerConfigurationPart2();
					ieUlPowerConfigurationPart2.Decode(new NORRIRA.DataModel.DataFrame(array3, array3.Length), reverseCursor3, context);
					OptionalUlPowerConfigurationPart2 = ieUlPowerConfigurationPart2;
				}
				else
				{
					reverseCursor3.Move(30);
				}

				int val3 = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(array3, reverseCursor3, 1);
				SrsCfgPresent = (ConfigurationBit)val3;
				if (SrsCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					IeSrsConfigurationPart1 ieSrsConfigurationPart = new IeSrsConfigurationPart1();
					ieSrsConfigurationPart.Decode(new NORRIRA.DataModel.DataFrame(array3, array3.Length), reverseCursor3, context);
					OptionalSrsConfigurationPart1 = ieSrsConfigurationPart;
				}
				else
				{
					reverseCursor3.Move(1);
				}

				uint nextInt35 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] array4 = new byte[4];
				NORRIRA.DataModel.ReverseCursor reverseCursor4 = new NORRIRA.DataModel.ReverseCursor(32, true);
				array4[0] = (byte)((nextInt35 >> 24) & 0xFF);
				array4[1] = (byte)((nextInt35 >> 16) & 0xFF);
				array4[2] = (byte)((nextInt35 >> 8) & 0xFF);
				array4[3] = (byte)(nextInt35 & 0xFF);
				if (SrsCfgPresent == ConfigurationBit.ConfigurationPresent &&
					OptionalSrsConfigurationPart1 != null &&
					OptionalSrsConfigurationPart1.SrsEnable == EnabledBit.Enabled)
				{
					IeSrsConfigurationPart2 ieSrsConfigurationPart2 = new IeSrsConfigurationPart2();
					ieSrsConfigurationPart2.Decode(new NORRIRA.DataModel.DataFrame(array4, array4.Length), reverseCursor4, context);
					OptionalSrsConfigurationPart2 = ieSrsConfigurationPart2;
				}
				else
				{
					reverseCursor4.Move(9);
				}

				int val4 = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(array4, reverseCursor4, 1);
				UlCyclicPrefixCfgPresent = (ConfigurationBit)val4;
				if (UlCyclicPrefixCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					IeUlCyclicPrefixConfiguration ieUlCyclicPrefixConfiguration = new IeUlCyclicPrefixConfiguration();
					ieUlCyclicPrefixConfiguration.Decode(new NORRIRA.DataModel.DataFrame(array4, array4.Length), reverseCursor4, context);
					OptionalUlCyclicPrefixConfiguration = ieUlCyclicPrefixConfiguration;
				}
				else
				{
					reverseCursor4.Move(1);
				}

				int val5 = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(array4, reverseCursor4, 1);
				PuschCfgPresent = (ConfigurationBit)val5;
				if (PuschCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					IeLteGrantManagerCommonPuschConfiguration ieLteGrantManagerCommonPuschConfiguration = new IeLteGrantManagerCommonPuschConfiguration();
					ieLteGrantManagerCommonPuschConfiguration.Decode(new NORRIRA.DataModel.DataFrame(array4, array4.Length), reverseCursor4, context);
					OptionalPuschConfiguration = ieLteGrantManagerCommonPuschConfiguration;
				}
				else
				{
					reverseCursor4.Move(1);
				}
				reverseCursor4.Move(19);
			}
			
		}
	}
}
