using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{

	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public  class IePdcchTpcConfigurationForPucch
	{
		#region SubTypes

		[Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public  class TagConfiguration
		{
			#region SubTypes

			[Serializable()]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public  class TagEnabled
			{
				#region Private Variables

				//TpcRnti
				ushort tpcRnti;
				//DciFormat
				byte dciFormat;
				//TpcIndex
				byte tpcIndex;

				#endregion

				#region Public Properties

				//TpcRnti
				public ushort TpcRnti
				{
					get
					{
						return this.tpcRnti;
					}
					internal set
					{
						this.tpcRnti = value;
					}
				}

				//DciFormat
				public byte DciFormat
				{
					get
					{
						return this.dciFormat;
					}
					internal set
					{
						this.dciFormat = value;
					}
				}

				//TpcIndex
				public byte TpcIndex
				{
					get
					{
						return this.tpcIndex;
					}
					internal set
					{
						this.tpcIndex = value;
					}
				}

				#endregion

				#region Method Decode

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					//TpcRnti
					this.TpcRnti = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

					//DciFormat
					this.DciFormat = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

					//TpcIndex
					this.TpcIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				}

				#endregion
			}

			#endregion

			#region Private Variables

			//TpcPucch
			EnabledBit tpcPucch;
			//OptionalEnabled
			NORRIRA.Decoder.Messages.Qualcomm.IePdcchTpcConfigurationForPucch.TagConfiguration.TagEnabled optionalEnabled;

			#endregion

			#region Public Properties

			//TpcPucch
			public EnabledBit TpcPucch
			{
				get
				{
					return this.tpcPucch;
				}
				internal set
				{
					this.tpcPucch = value;
				}
			}

			//OptionalEnabled
			public NORRIRA.Decoder.Messages.Qualcomm.IePdcchTpcConfigurationForPucch.TagConfiguration.TagEnabled OptionalEnabled
			{
				get
				{
					return this.optionalEnabled;
				}
				internal set
				{
					this.optionalEnabled = value;
				}
			}

			#endregion

			#region Method Decode

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//TpcPucch
				this.TpcPucch = (EnabledBit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


				if (TpcPucch == EnabledBit.Enabled)
				{
					//OptionalEnabled
					TagEnabled optionalEnabled1 = new TagEnabled();
					optionalEnabled1.Decode(frame, cursor, context);
					this.OptionalEnabled = optionalEnabled1;
				}
				else
				{
					//Spare
					cursor.Move(22);
				}
			}

			#endregion
		}
		#endregion

		#region Private Variables

		//PucchTpcCfgPresent
		ConfigurationBit pucchTpcCfgPresent;
		TagConfiguration optionalConfiguration;

		#endregion

		#region Public Properties

		//PucchTpcCfgPresent
		public ConfigurationBit PucchTpcCfgPresent
		{
			get
			{
				return this.pucchTpcCfgPresent;
			}
			internal set
			{
				this.pucchTpcCfgPresent = value;
			}
		}

		//OptionalConfiguration
		public TagConfiguration OptionalConfiguration
		{
			get
			{
				return this.optionalConfiguration;
			}
			internal set
			{
				this.optionalConfiguration = value;
			}
		}

		#endregion

		#region Method Decode

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//PucchTpcCfgPresent
			this.PucchTpcCfgPresent = (ConfigurationBit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


			if (PucchTpcCfgPresent == ConfigurationBit.ConfigurationPresent)
			{
				//OptionalConfiguration
				TagConfiguration optionalConfiguration1 = new TagConfiguration();
				optionalConfiguration1.Decode(frame, cursor, context);
				this.OptionalConfiguration = optionalConfiguration1;
			}
			else
			{
				//Spare
				cursor.Move(23);

			}
		}

		#endregion
	}
}
