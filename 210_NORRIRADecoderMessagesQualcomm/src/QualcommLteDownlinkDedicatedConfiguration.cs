using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	#region LTE ML1 Downlink Dedicated Configuration

	/// <summary>
	/// A decoded LTE ML1 Downlink Dedicated Configuration message.
	/// </summary>
	[MessageAttribute(MessageIdentity.QualcommLteDownlinkDedicatedConfiguration)]
	[DisplayName("ML1 Downlink Dedicated Configuration")]
	[ParentMessage(0xB161, typeof(QualcommLteLogrecordMessage))]
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class QualcommLteDownlinkDedicatedConfiguration : QualcommLteLogrecordMessage
	{
		/// <summary>
		/// Method used to identify a QualcommLteDownlinkDedicatedConfiguration.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteDownlinkDedicatedConfiguration));
		}


		/// <summary>
		/// Method used to create a QualcommLteDownlinkDedicatedConfiguration.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteDownlinkDedicatedConfiguration(identity, data);
		}


		/// <summary>
		/// Initializes a new instance of the QualcommLteDownlinkDedicatedConfiguration class.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The raw data of the message.</param>
		protected QualcommLteDownlinkDedicatedConfiguration(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}


		byte version;

		/// <summary>
		/// Gets or sets the value of the Version field.
		/// </summary>
		public byte Version
		{
			get
			{
				return version;
			}
			internal set
			{
				version = value;
			}
		}

		TagVersion1 optionalVersion1;

		/// <summary>
		/// Gets or sets the optional value of the _VersionOneFormat field.
		/// </summary>
		public TagVersion1 OptionalVersion1
		{
			get
			{
				return optionalVersion1;
			}
			internal set
			{
				optionalVersion1 = value;
			}
		}


		/// <summary>
		/// Decodes a QualcommLteDownlinkDedicatedConfiguration message from a raw data.
		/// </summary>
		/// <param name="frame">The data frame that shall be decoded into a message.</param>
		/// <param name="cursor">The cursor pointing to the data that should be decoded next.</param>
		/// <param name="context">The message context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Version < 1)
			{
				context.AddRangeFaultWarning("protocol version", Version, "Malformed Version Field", ((cursor.BitPosition) - (8)), ((cursor.BitPosition) - (1)));
				return;
			}
			else
			{
				if (Version > 1)
				{
					context.AddRangeFaultWarning("protocol version", Version, "Malformed Version Field", ((cursor.BitPosition) - (8)), ((cursor.BitPosition) - (1)));
				}
			}
			if ((Version) == (1))
			{
				TagVersion1 optionalData = new TagVersion1();
				optionalData.Decode(frame, cursor, context);
				OptionalVersion1 = optionalData;
			}
		}

		#region Tags
		/// <summary>
		/// VersionOneFormat
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion1
		{
			IePdcchTpcConfigurationForPucch pdcchTpcConfigurationForPucch;

			/// <summary>
			/// Gets or sets the value of the PdcchTpcConfigurationForPucch field.
			/// </summary>
			public IePdcchTpcConfigurationForPucch PdcchTpcConfigurationForPucch
			{
				get
				{
					return pdcchTpcConfigurationForPucch;
				}
				internal set
				{
					pdcchTpcConfigurationForPucch = value;
				}
			}

			IePdcchTpcConfigurationForPusch pdcchTpcConfigurationForPusch;

			/// <summary>
			/// Gets or sets the value of the PdcchTpcConfigurationForPusch field.
			/// </summary>
			public IePdcchTpcConfigurationForPusch PdcchTpcConfigurationForPusch
			{
				get
				{
					return pdcchTpcConfigurationForPusch;
				}
				internal set
				{
					pdcchTpcConfigurationForPusch = value;
				}
			}

			IeLteDownlinkDedicatedAntennaConfiguration antennaConfiguration;

			/// <summary>
			/// Gets or sets the value of the AntennaConfiguration field.
			/// </summary>
			public IeLteDownlinkDedicatedAntennaConfiguration AntennaConfiguration
			{
				get
				{
					return antennaConfiguration;
				}
				internal set
				{
					antennaConfiguration = value;
				}
			}

			ConfigurationBit pdschDedicatedCfgPresent;

			/// <summary>
			/// Gets or sets the value of the PdschdeDicatedCfgPresent field.
			/// </summary>
			public ConfigurationBit PdschdeDicatedCfgPresent
			{
				get
				{
					return pdschDedicatedCfgPresent;
				}
				internal set
				{
					pdschDedicatedCfgPresent = value;
				}
			}

			IePdschDedicatedConfiguration optionalPdschDedicatedConfiguration;

			/// <summary>
			/// Gets or sets the optional value of the _PdschDedicatedCfgPresent field.
			/// </summary>
			public IePdschDedicatedConfiguration OptionalPdschDedicatedConfiguration
			{
				get
				{
					return optionalPdschDedicatedConfiguration;
				}
				internal set
				{
					optionalPdschDedicatedConfiguration = value;
				}
			}

			ConfigurationBit ueRelatedCfgPresent;

			/// <summary>
			/// Gets or sets the value of the UeRelatedCfgPresent field.
			/// </summary>
			public ConfigurationBit UeRelatedCfgPresent
			{
				get
				{
					return ueRelatedCfgPresent;
				}
				internal set
				{
					ueRelatedCfgPresent = value;
				}
			}

			IeUeRelatedConfiguration optionalUeRelatedConfiguration;

			/// <summary>
			/// Gets or sets the optional value of the _UeRelatedCfgPresent field.
			/// </summary>
			public IeUeRelatedConfiguration OptionalUeRelatedConfiguration
			{
				get
				{
					return optionalUeRelatedConfiguration;
				}
				internal set
				{
					optionalUeRelatedConfiguration = value;
				}
			}


			/// <summary>
			/// Decodes a QualcommLteDownlinkDedicatedConfiguration.TagVersion1 message from a raw data.
			/// </summary>
			/// <param name="frame">The data frame that shall be decoded into a message.</param>
			/// <param name="cursor">The cursor pointing to the data that should be decoded next.</param>
			/// <param name="context">The message context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				UInt32 tS24 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
				byte[] forData_56969 = new byte[]{(byte)(((tS24) >> (16)) & (0xFF)), (byte)(((tS24) >> (8)) & (0xFF)), (byte)((tS24) & (0xFF))};
				Cursor bitCur = new ReverseCursor(24, true);
				IePdcchTpcConfigurationForPucch pdcchTpcConfigurationForPucch = new IePdcchTpcConfigurationForPucch();
				pdcchTpcConfigurationForPucch.Decode(new DataFrame(forData_56969, forData_56969.Length), bitCur, context);
				PdcchTpcConfigurationForPucch = pdcchTpcConfigurationForPucch;
				UInt32 tS_818748 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
				byte[] data_f = new byte[3];
				Cursor bitCur_f = new ReverseCursor(24, true);
				data_f[0] = (byte)(((tS_818748) >> (16)) & (0xFF));
				data_f[1] = (byte)(((tS_818748) >> (8)) & (0xFF));
				data_f[2] = (byte)((tS_818748) & (0xFF));
				IePdcchTpcConfigurationForPusch pdcchTpcConfigurationForPusch = new IePdcchTpcConfigurationForPusch();
				pdcchTpcConfigurationForPusch.Decode(new DataFrame(data_f, data_f.Length), bitCur_f, context);
				PdcchTpcConfigurationForPusch = pdcchTpcConfigurationForPusch;
				cursor.Move(8);
				{
					IeLteDownlinkDedicatedAntennaConfiguration antennaConfiguration = new IeLteDownlinkDedicatedAntennaConfiguration();
					antennaConfiguration.Decode(frame, cursor, context);
					AntennaConfiguration = antennaConfiguration;
				}
				UInt32 tS8 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
				byte[] forData_5698 = new byte[]{(byte)((tS8) & (0xFF))};
				Cursor bitCur_1 = new ReverseCursor(8, true);
				int bit = ((int)(DataBitConverter.ToUInt32BigEndian(forData_5698, bitCur_1, 1)));
				PdschdeDicatedCfgPresent = ((ConfigurationBit)(bit));
				if ((PdschdeDicatedCfgPresent) == (ConfigurationBit.ConfigurationPresent))
				{
					IePdschDedicatedConfiguration optionalData = new IePdschDedicatedConfiguration();
					optionalData.Decode(new DataFrame(forData_5698, forData_5698.Length), bitCur_1, context);
					OptionalPdschDedicatedConfiguration = optionalData;
				}
				else
				{
					bitCur_1.Move(6);
				}
				bit = ((int)(DataBitConverter.ToUInt32BigEndian(forData_5698, bitCur_1, 1)));
				UeRelatedCfgPresent = ((ConfigurationBit)(bit));
				if ((UeRelatedCfgPresent) == (ConfigurationBit.ConfigurationPresent))
				{
					IeUeRelatedConfiguration optionalData = new IeUeRelatedConfiguration();
					optionalData.Decode(frame, cursor, context);
					OptionalUeRelatedConfiguration = optionalData;
				}
				else
				{
					cursor.Move(16);
				}
			}
		}
#endregion
	}
	#endregion // LTE ML1 Downlink Dedicated Configuration


} // namespace
