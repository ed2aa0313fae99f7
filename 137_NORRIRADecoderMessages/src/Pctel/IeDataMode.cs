using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Pctel
{

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDataMode
	{
		public ushort rawDataMode { internal set; get; }

		public IeDataMode.TagGSM OptionalGSM { internal set; get; }

		public IeDataMode.TagCDMA OptionalCDMA { internal set; get; }

		public IeDataMode.TagWCDMA OptionalWCDMA { internal set; get; }

		public IeDataMode.TagPROTOCOL_CODE_NOT_SUPPORTED OptionalPROTOCOL_CODE_NOT_SUPPORTED { internal set; get; }

		[CLSCompliant(false)]
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, PctelProtocolCodes protocolToScan)
		{
			if (protocolToScan == PctelProtocolCodes.Gsm)
			{
				this.OptionalGSM = new IeDataMode.TagGSM();
				this.OptionalGSM.Decode(frame, cursor, context);
				this.rawDataMode = this.OptionalGSM.gsm;
			}
			else if (protocolToScan.IsCdma())
			{
				this.OptionalCDMA = new IeDataMode.TagCDMA();
				this.OptionalCDMA.Decode(frame, cursor, context);
				this.rawDataMode = this.OptionalCDMA.cdma;
			}
			else if (protocolToScan == PctelProtocolCodes.Wcdma3Gpp)
			{
				this.OptionalWCDMA = new IeDataMode.TagWCDMA();
				this.OptionalWCDMA.Decode(frame, cursor, context);
				this.rawDataMode = this.OptionalWCDMA.wcdma;
			}
			else
			{
				this.OptionalPROTOCOL_CODE_NOT_SUPPORTED = new IeDataMode.TagPROTOCOL_CODE_NOT_SUPPORTED();
				this.OptionalPROTOCOL_CODE_NOT_SUPPORTED.Decode(frame, cursor, context);
				this.rawDataMode = this.OptionalPROTOCOL_CODE_NOT_SUPPORTED.notSupportedDataMode;
			}
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagGSM
		{
			public ushort gsm { internal set; get; }

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.gsm = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCDMA
		{
			public ushort cdma { internal set; get; }

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.cdma = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagWCDMA
		{
			public ushort wcdma { internal set; get; }

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.wcdma = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}
        
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagPROTOCOL_CODE_NOT_SUPPORTED
		{
			public ushort notSupportedDataMode { internal set; get; }

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.notSupportedDataMode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}
	}
}
