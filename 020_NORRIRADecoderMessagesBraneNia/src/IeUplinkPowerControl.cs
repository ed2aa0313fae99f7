using System;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using System.IO.Ports;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable][GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUplinkPowerControl
	{
		private byte length;
		private sbyte p0NominalNonPersistent;
		private byte alpha;
		private sbyte p0PucchP0Nominal;
		private sbyte deltaPreambleMsg3;
		private byte deltaFPucch1TableEntry;
		private byte deltaFPucch1BTableEntry;
		private byte deltaFPucch2TableEntry;
		private byte deltaFPucch2ATableEntry;
		private byte deltaFPucch2BTableEntry;
		public byte Length
		{
			get
			{
				return length;
			}
			internal set
			{
				length = value;
			}
		}

		public sbyte P0NominalNonPersistent
		{
			get
			{
				return p0NominalNonPersistent;
			}
			internal set
			{
				p0NominalNonPersistent = value;
			}
		}

		public byte Alpha
		{
			get
			{
				return alpha;
			}
			internal set
			{
				alpha = value;
			}
		}

		public sbyte P0_PUCCH_P0_Nominal
		{
			get
			{
				return p0PucchP0Nominal;
			}
			internal set
			{
				p0PucchP0Nominal = value;
			}
		}

		public sbyte DeltaPreambleMsg3
		{
			get
			{
				return deltaPreambleMsg3;
			}
			internal set
			{
				deltaPreambleMsg3 = value;
			}
		}

		public byte DeltaFPUCCH1TableEntry
		{
			get
			{
				return deltaFPucch1TableEntry;
			}
			internal set
			{
				deltaFPucch1TableEntry = value;
			}
		}

		public byte DeltaFPUCCH1BTableEntry
		{
			get
			{
				return deltaFPucch1BTableEntry;
			}
			internal set
			{
				deltaFPucch1BTableEntry = value;
			}
		}

		public byte DeltaFPUCCH2TableEntry
		{
			get
			{
				return deltaFPucch2TableEntry;
			}
			internal set
			{
				deltaFPucch2TableEntry = value;
			}
		}

		public byte DeltaFPUCCH2ATableEntry
		{
			get
			{
				return deltaFPucch2ATableEntry;
			}
			internal set
			{
				deltaFPucch2ATableEntry = value;
			}
		}

		public byte DeltaFPUCCH2BTableEntry
		{
			get
			{
				return deltaFPucch2BTableEntry;
			}
			internal set
			{
				deltaFPucch2BTableEntry = value;
			}
		}

		/// <summary>
		/// Decodes a message from the given frame.
		/// </summary>
		/// <param name="frame">A data frame instance.</param>
		/// <param name="cursor">A cursor.</param>
		/// <param name="context">A DecoderContext instance.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			P0NominalNonPersistent = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			Alpha = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			P0_PUCCH_P0_Nominal = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			DeltaPreambleMsg3 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			DeltaFPUCCH1TableEntry = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DeltaFPUCCH1BTableEntry = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DeltaFPUCCH2TableEntry = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DeltaFPUCCH2ATableEntry = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DeltaFPUCCH2BTableEntry = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
