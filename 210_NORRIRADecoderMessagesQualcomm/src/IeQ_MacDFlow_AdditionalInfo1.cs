using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DM = NORRIRA.DataModel;
using SU = NORRIRA.Decoder.Messages.SharedUtility;
using DW = NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeQ_MacDFlow_AdditionalInfo1
{
	private IeQ_MacDFlow_AdditionalInfo1.TagV1 m_optionalV1;
	private IeQ_MacDFlow_AdditionalInfo1.TagV2 m_optionalV2;
	
	public IeQ_MacDFlow_AdditionalInfo1.TagV1 OptionalV1
	{
		get
		{
			return this.m_optionalV1;
		}
		internal set
		{
			this.m_optionalV1 = value;
		}
	}
	public IeQ_MacDFlow_AdditionalInfo1.TagV2 OptionalV2
	{
		get
		{
			return this.m_optionalV2;
		}
		internal set
		{
			this.m_optionalV2 = value;
		}
	}
	
	public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, ushort logCode, byte MacRenbebexEnabled)
	{
		if (logCode == 0x4210)
		{
			IeQ_MacDFlow_AdditionalInfo1.TagV1 tagV1 = new IeQ_MacDFlow_AdditionalInfo1.TagV1();
			tagV1.Decode(frame, cursor, context);
			this.OptionalV1 = tagV1;
		}
		else
		{
			IeQ_MacDFlow_AdditionalInfo1.TagV2 tagV2;
			tagV2 = new IeQ_MacDFlow_AdditionalInfo1.TagV2();
			tagV2.Decode(frame, cursor, context, MacRenbebexEnabled);
			this.OptionalV2 = tagV2;
		}
	}

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagV1
{
	private ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1.TagV1.PDU_SizesElement> m_pDU_Sizes;
	private byte m_queueId;
	private ushort m_releaseTimer;
	private byte m_windowSize;
	private byte m_numPduSizes;
	
	public byte QueueId
	{
		get
		{
			return this.m_queueId;
		}
		internal set
		{
			this.m_queueId = value;
		}
	}
	public ushort ReleaseTimer
	{
		get
		{
			return this.m_releaseTimer;
		}
		internal set
		{
			this.m_releaseTimer = value;
		}
	}
	public byte WindowSize
	{
		get
		{
			return this.m_windowSize;
		}
		internal set
		{
			this.m_windowSize = value;
		}
	}
	public byte NumPduSizes
	{
		get
		{
			return this.m_numPduSizes;
		}
		internal set
		{
			this.m_numPduSizes = value;
		}
	}
	public ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1.TagV1.PDU_SizesElement> PDU_Sizes
	{
		get
		{
			if (this.m_pDU_Sizes == null)
			{
				List<IeQ_MacDFlow_AdditionalInfo1.TagV1.PDU_SizesElement> list;
				list = new List<IeQ_MacDFlow_AdditionalInfo1.TagV1.PDU_SizesElement>();
				this.m_pDU_Sizes = new ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1.TagV1.PDU_SizesElement>(list);
			}
			return this.m_pDU_Sizes;
		}
		internal set
		{
			this.m_pDU_Sizes = value;
		}
	}
	
	public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{
		int i;
		
		this.QueueId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		while (this.QueueId > 7)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:44913"), this.QueueId, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:39396"), cursor.BitPosition - 8, cursor.BitPosition - 1);
			break;
		}
		this.ReleaseTimer = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		this.WindowSize = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if (this.WindowSize < 4)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:11748"), this.WindowSize, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:58577"), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
		else if (this.WindowSize > 32)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:11748"), this.WindowSize, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:58577"), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
		this.NumPduSizes = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if (this.NumPduSizes < 1 || this.NumPduSizes > 8)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:28220"), this.NumPduSizes, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:59166"), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
		List<IeQ_MacDFlow_AdditionalInfo1.TagV1.PDU_SizesElement> rowElements = new List<IeQ_MacDFlow_AdditionalInfo1.TagV1.PDU_SizesElement>( Math.Min( 8, (int)this.NumPduSizes ) );
		i = 0;
		while (i < 8 && i < this.NumPduSizes && cursor.BitsLeft >= 24)
		{
			IeQ_MacDFlow_AdditionalInfo1.TagV1.PDU_SizesElement PDU_SizesElement = new IeQ_MacDFlow_AdditionalInfo1.TagV1.PDU_SizesElement();
			PDU_SizesElement.Decode(frame, cursor, context);
			rowElements.Add(PDU_SizesElement);
			i++;
		}
		this.PDU_Sizes = new ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1.TagV1.PDU_SizesElement>(rowElements);
	}

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class PDU_SizesElement
{
	private ushort m_macPduSize;
	private byte m_macPduIndex;
	
	public ushort MacPduSize
	{
		get
		{
			return this.m_macPduSize;
		}
		internal set
		{
			this.m_macPduSize = value;
		}
	}
	public byte MacPduIndex
	{
		get
		{
			return this.m_macPduIndex;
		}
		internal set
		{
			this.m_macPduIndex = value;
		}
	}
	
	public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{
		this.MacPduSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		if (this.MacPduSize < 1 || this.MacPduSize > 5000)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:29602"), this.MacPduSize, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:65042"), cursor.BitPosition - 16, cursor.BitPosition - 1);
		}
		this.MacPduIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if (this.MacPduIndex > 7)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:6859"), this.MacPduIndex, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:39396"), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
	}
}
}

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagV2
{
	private IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX m_optionalNO_RENBEBEX;
	private IeQ_MacDFlow_AdditionalInfo1.TagV2.TagRENBEBEX m_optionalRENBEBEX;
	
	public IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX OptionalNO_RENBEBEX
	{
		get
		{
			return this.m_optionalNO_RENBEBEX;
		}
		internal set
		{
			this.m_optionalNO_RENBEBEX = value;
		}
	}
	public IeQ_MacDFlow_AdditionalInfo1.TagV2.TagRENBEBEX OptionalRENBEBEX
	{
		get
		{
			return this.m_optionalRENBEBEX;
		}
		internal set
		{
			this.m_optionalRENBEBEX = value;
		}
	}
	
	public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte MacRenbebexEnabled)
	{
		if (MacRenbebexEnabled == 0)
		{
			IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX tagNO_RENBEBEX;
			tagNO_RENBEBEX = new IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX();
			tagNO_RENBEBEX.Decode(frame, cursor, context);
			this.OptionalNO_RENBEBEX = tagNO_RENBEBEX;
		}
		else
		{
			IeQ_MacDFlow_AdditionalInfo1.TagV2.TagRENBEBEX tagRENBEBEX;
			tagRENBEBEX = new IeQ_MacDFlow_AdditionalInfo1.TagV2.TagRENBEBEX();
			tagRENBEBEX.Decode(frame, cursor, context);
			this.OptionalRENBEBEX = tagRENBEBEX;
		}
	}

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagNO_RENBEBEX
{
	private ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX.PDU_SizesElement> m_pDU_Sizes;
	private byte m_queueId;
	private ushort m_releaseTimer;
	private byte m_windowSize;
	private byte m_numPduSizes;
	
	public byte QueueId
	{
		get
		{
			return this.m_queueId;
		}
		internal set
		{
			this.m_queueId = value;
		}
	}
	public ushort ReleaseTimer
	{
		get
		{
			return this.m_releaseTimer;
		}
		internal set
		{
			this.m_releaseTimer = value;
		}
	}
	public byte WindowSize
	{
		get
		{
			return this.m_windowSize;
		}
		internal set
		{
			this.m_windowSize = value;
		}
	}
	public byte NumPduSizes
	{
		get
		{
			return this.m_numPduSizes;
		}
		internal set
		{
			this.m_numPduSizes = value;
		}
	}
	public ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX.PDU_SizesElement> PDU_Sizes
	{
		get
		{
			if (this.m_pDU_Sizes == null)
			{
				List<IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX.PDU_SizesElement> list;
				list = new List<IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX.PDU_SizesElement>();
				this.m_pDU_Sizes = new ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX.PDU_SizesElement>(list);
			}
			return this.m_pDU_Sizes;
		}
		internal set
		{
			this.m_pDU_Sizes = value;
		}
	}
	
	public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{
		this.QueueId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if (this.QueueId > 7)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:44913"), this.QueueId, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:39396"), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
		this.ReleaseTimer = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		this.WindowSize = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if (this.WindowSize < 4)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:11748"), this.WindowSize, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:58577"), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
		else if (this.WindowSize > 32)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:11748"), this.WindowSize, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:58577"), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
		this.NumPduSizes = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if (this.NumPduSizes < 1 || this.NumPduSizes > 8)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:28220"), this.NumPduSizes, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:59166"), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
		List<IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX.PDU_SizesElement> rowElements = new List<IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX.PDU_SizesElement>( Math.Min( 8, (int)this.NumPduSizes ) );
		int i = 0;
		while (i < 8 && i < this.NumPduSizes && cursor.BitsLeft >= 24)
		{
			IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX.PDU_SizesElement PDU_SizesElement = new IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX.PDU_SizesElement();
			PDU_SizesElement.Decode(frame, cursor, context);
			rowElements.Add(PDU_SizesElement);
			i++;
		}
		this.PDU_Sizes = new ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX.PDU_SizesElement>(rowElements);
	}

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class PDU_SizesElement
{
	private ushort m_macPduSize;
	private byte m_macPduIndex;
	
	public ushort MacPduSize
	{
		get
		{
			return this.m_macPduSize;
		}
		internal set
		{
			this.m_macPduSize = value;
		}
	}
	public byte MacPduIndex
	{
		get
		{
			return this.m_macPduIndex;
		}
		internal set
		{
			this.m_macPduIndex = value;
		}
	}
	
	public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{
		this.MacPduSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		if (this.MacPduSize < 1 || this.MacPduSize > 5000)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:29602"), this.MacPduSize, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:65042"), cursor.BitPosition - 16, cursor.BitPosition - 1);
		}
		this.MacPduIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if (this.MacPduIndex > 7)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:6859"), this.MacPduIndex, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:39396"), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
	}
}
}

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagRENBEBEX
{
	private byte m_queueId;
	private ushort m_releaseTimer;
	private byte m_tReset;
	private byte m_windowSize;
	
	public byte QueueId
	{
		get
		{
			return this.m_queueId;
		}
		internal set
		{
			this.m_queueId = value;
		}
	}
	public ushort ReleaseTimer
	{
		get
		{
			return this.m_releaseTimer;
		}
		internal set
		{
			this.m_releaseTimer = value;
		}
	}
	public byte TReset
	{
		get
		{
			return this.m_tReset;
		}
		internal set
		{
			this.m_tReset = value;
		}
	}
	public byte WindowSize
	{
		get
		{
			return this.m_windowSize;
		}
		internal set
		{
			this.m_windowSize = value;
		}
	}
	
	public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{
		this.QueueId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if (this.QueueId > 7)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:44913"), this.QueueId, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:39396"), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
		this.ReleaseTimer = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		this.TReset = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if (this.TReset < 1)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:11403"), this.TReset, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:51115"), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
		else if (this.TReset > 4)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:11403"), this.TReset, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:51115"), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
		this.WindowSize = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if (this.WindowSize < 4 || this.WindowSize > 32)
		{
			context.AddRangeFaultWarning(ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:11748"), this.WindowSize, ResourceReader.ReadString("relative://NORRIRA.Decoder.Messages.Qualcomm/Resources/Strings.xml:58577"), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
	}
}
}
}
}
