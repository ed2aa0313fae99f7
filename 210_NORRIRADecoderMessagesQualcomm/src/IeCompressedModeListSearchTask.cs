using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class IeCompressedModeListSearchTask
{
	private byte windSz;

	private ushort ncInt;

	private byte noncInt;

	private uint winStPnPos;

	private ushort scCodeIdx;

	private byte cellSet;

	private byte chanCode;

	private uint pnPos0;

	private short srchEnr0;

	private uint pnPos1;

	private short srchEnr1;

	private uint pnPos2;

	private short srchEnr2;

	private uint pnPos3;

	private short srchEnr3;

	public byte WindSz
	{
		get
		{
			return windSz;
		}
		internal set
		{
			windSz = value;
		}
	}

	public ushort NcInt
	{
		get
		{
			return ncInt;
		}
		internal set
		{
			ncInt = value;
		}
	}

	public byte NoncInt
	{
		get
		{
			return noncInt;
		}
		internal set
		{
			noncInt = value;
		}
	}

	public uint WinStPnPos
	{
		get
		{
			return winStPnPos;
		}
		internal set
		{
			winStPnPos = value;
		}
	}

	public ushort ScCodeIdx
	{
		get
		{
			return scCodeIdx;
		}
		internal set
		{
			scCodeIdx = value;
		}
	}

	public byte CellSet
	{
		get
		{
			return cellSet;
		}
		internal set
		{
			cellSet = value;
		}
	}

	public byte ChanCode
	{
		get
		{
			return chanCode;
		}
		internal set
		{
			chanCode = value;
		}
	}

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

	public short SrchEnr0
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

	public short SrchEnr1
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

	public short SrchEnr2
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

	public short SrchEnr3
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

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		WindSz = frame.Data.ToByteBigEndian(cursor);
		NcInt = frame.Data.ToUInt16LittleEndian(cursor);
		ushort scaledNcInt = unchecked((ushort)(NcInt * 64));
		if (scaledNcInt == 768)
		{
			scaledNcInt = 1536;
		}
		NoncInt = frame.Data.ToByteBigEndian(cursor);
		WinStPnPos = frame.Data.ToUInt32LittleEndian(cursor);
		ScCodeIdx = frame.Data.ToUInt16LittleEndian(cursor);
		CellSet = frame.Data.ToByteBigEndian(cursor);
		ChanCode = frame.Data.ToByteBigEndian(cursor);
		PnPos0 = frame.Data.ToUInt32LittleEndian(cursor);
		SrchEnr0 = frame.Data.ToInt16LittleEndian(cursor);
		PnPos1 = frame.Data.ToUInt32LittleEndian(cursor);
		SrchEnr1 = frame.Data.ToInt16LittleEndian(cursor);
		PnPos2 = frame.Data.ToUInt32LittleEndian(cursor);
		SrchEnr2 = frame.Data.ToInt16LittleEndian(cursor);
		PnPos3 = frame.Data.ToUInt32LittleEndian(cursor);
		SrchEnr3 = frame.Data.ToInt16LittleEndian(cursor);
		if (scaledNcInt != 0 && NoncInt != 0)
		{
			SrchEnr0 = (short)DecibelConverter.ConvertSearchEnergyToDecibelx100(SrchEnr0, scaledNcInt, NoncInt);
			SrchEnr1 = (short)DecibelConverter.ConvertSearchEnergyToDecibelx100(SrchEnr1, scaledNcInt, NoncInt);
			SrchEnr2 = (short)DecibelConverter.ConvertSearchEnergyToDecibelx100(SrchEnr2, scaledNcInt, NoncInt);
			SrchEnr3 = (short)DecibelConverter.ConvertSearchEnergyToDecibelx100(SrchEnr3, scaledNcInt, NoncInt);
		}
		else
		{
			SrchEnr0 = 0;
			SrchEnr1 = 0;
			SrchEnr2 = 0;
			SrchEnr3 = 0;
		}
	}
}
