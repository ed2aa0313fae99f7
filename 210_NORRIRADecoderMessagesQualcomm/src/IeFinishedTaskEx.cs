using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeFinishedTaskEx
	{
		private uint pnPos0;

		private uint pnPos1;

		private uint pnPos2;

		private uint pnPos3;

		private int srchEnr0;

		private int srchEnr1;

		private int srchEnr2;

		private int srchEnr3;

		private int filtEnr;

		private IeFiltEnrx401C optionalFiltEnrx401C;

		public uint PnPos0
		{
			get
			{
				return pnPos0;
			}
			internal set
			{
				pnPos0 = value;
			}
		}

		public uint PnPos1
		{
			get
			{
				return pnPos1;
			}
			internal set
			{
				pnPos1 = value;
			}
		}

		public uint PnPos2
		{
			get
			{
				return pnPos2;
			}
			internal set
			{
				pnPos2 = value;
			}
		}

		public uint PnPos3
		{
			get
			{
				return pnPos3;
			}
			internal set
			{
				pnPos3 = value;
			}
		}

		public int SrchEnr0
		{
			get
			{
				return srchEnr0;
			}
			internal set
			{
				srchEnr0 = value;
			}
		}

		public int SrchEnr1
		{
			get
			{
				return srchEnr1;
			}
			internal set
			{
				srchEnr1 = value;
			}
		}

		public int SrchEnr2
		{
			get
			{
				return srchEnr2;
			}
			internal set
			{
				srchEnr2 = value;
			}
		}

		public int SrchEnr3
		{
			get
			{
				return srchEnr3;
			}
			internal set
			{
				srchEnr3 = value;
			}
		}

		public int FiltEnr
		{
			get
			{
				return filtEnr;
			}
			internal set
			{
				filtEnr = value;
			}
		}

		public IeFiltEnrx401C OptionalFiltEnrx401C
		{
			get
			{
				return optionalFiltEnrx401C;
			}
			internal set
			{
				optionalFiltEnrx401C = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort logCode, IeListSearchExtendedTask ExtTask)
		{
			PnPos0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			PnPos1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			PnPos2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			PnPos3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			SrchEnr0 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			SrchEnr0 = DecibelConverter.ConvertSearchEnergyToDecibelx100(SrchEnr0, ExtTask.NcInt, ExtTask.NoncInt);
			SrchEnr1 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			SrchEnr1 = DecibelConverter.ConvertSearchEnergyToDecibelx100(SrchEnr1, ExtTask.NcInt, ExtTask.NoncInt);
			SrchEnr2 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			SrchEnr2 = DecibelConverter.ConvertSearchEnergyToDecibelx100(SrchEnr2, ExtTask.NcInt, ExtTask.NoncInt);
			SrchEnr3 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			SrchEnr3 = DecibelConverter.ConvertSearchEnergyToDecibelx100(SrchEnr3, ExtTask.NcInt, ExtTask.NoncInt);
			FiltEnr = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			FiltEnr = DecibelConverter.ConvertSearchEnergyToDecibelx100(FiltEnr, ExtTask.NcInt, ExtTask.NoncInt);
			if (logCode == 16412 || logCode == 16752)
			{
				IeFiltEnrx401C ieFiltEnrx401C = new IeFiltEnrx401C();
				ieFiltEnrx401C.Decode(frame, cursor, context, logCode, ExtTask);
				OptionalFiltEnrx401C = ieFiltEnrx401C;
			}
		}
	}
}
