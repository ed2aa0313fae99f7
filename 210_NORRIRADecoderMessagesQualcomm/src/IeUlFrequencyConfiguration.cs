using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{

	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public  class IeUlFrequencyConfiguration
	{
		#region Private Variables

		//CellFrequencyPresent
		ConfigurationBit cellFrequencyPresent;
		//OptionalCellFrequency
		ushort? optionalCellFrequency;
		//Bandwidth
		byte bandwidth;
		//AdditionalSpectrumEmissionPresent
		PresentBit additionalSpectrumEmissionPresent;
		//OptionalAdditionalSpectrumEmission
		byte? optionalAdditionalSpectrumEmission;

		#endregion

		#region Public Properties

		//CellFrequencyPresent
		public ConfigurationBit CellFrequencyPresent
		{
			get
			{
				return this.cellFrequencyPresent;
			}
			internal set
			{
				this.cellFrequencyPresent = value;
			}
		}

		//OptionalCellFrequency
		public ushort? OptionalCellFrequency
		{
			get
			{
				return this.optionalCellFrequency;
			}
			internal set
			{
				this.optionalCellFrequency = value;
			}
		}

		//Bandwidth
		public byte Bandwidth
		{
			get
			{
				return this.bandwidth;
			}
			internal set
			{
				this.bandwidth = value;
			}
		}

		//AdditionalSpectrumEmissionPresent
		public PresentBit AdditionalSpectrumEmissionPresent
		{
			get
			{
				return this.additionalSpectrumEmissionPresent;
			}
			internal set
			{
				this.additionalSpectrumEmissionPresent = value;
			}
		}

		//OptionalAdditionalSpectrumEmission
		public byte? OptionalAdditionalSpectrumEmission
		{
			get
			{
				return this.optionalAdditionalSpectrumEmission;
			}
			internal set
			{
				this.optionalAdditionalSpectrumEmission = value;
			}
		}

		#endregion

		#region Method Decode

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//CellFrequencyPresent
			this.CellFrequencyPresent = (ConfigurationBit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


			if (CellFrequencyPresent == ConfigurationBit.ConfigurationPresent)
			{
				//OptionalCellFrequency
				this.OptionalCellFrequency = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
			else
			{
				//Spare
				cursor.Move(16);

			}

			//Bandwidth
			this.Bandwidth = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

			//AdditionalSpectrumEmissionPresent
			this.AdditionalSpectrumEmissionPresent = (PresentBit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


			if (AdditionalSpectrumEmissionPresent == PresentBit.Present)
			{
				//OptionalAdditionalSpectrumEmission
				this.OptionalAdditionalSpectrumEmission = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}
			else
			{
				//Spare
				cursor.Move(5);

			}
		}

		#endregion
	}
}
