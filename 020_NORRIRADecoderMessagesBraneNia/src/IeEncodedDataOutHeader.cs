using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class IeEncodedDataOutHeader
	{
		private ushort _system;
		private IeEncodedDataOutHeader.TagGSM _optionalGSM;
		private IeEncodedDataOutHeader.TagWCDMA _optionalWCDMA;
		private IeEncodedDataOutHeader.TagVIDEO _optionalVIDEO;
		private IeEncodedDataOutHeader.TagMTSI _optionalMTSI;
		private IeEncodedDataOutHeader.TagDEF _optionalDEF;
		public ushort system
		{
			get
			{
				return this._system;
			}
			internal set
			{
				this._system = value;
			}
		}
		public IeEncodedDataOutHeader.TagGSM OptionalGSM
		{
			get
			{
				return this._optionalGSM;
			}
			internal set
			{
				this._optionalGSM = value;
			}
		}
		public IeEncodedDataOutHeader.TagWCDMA OptionalWCDMA
		{
			get
			{
				return this._optionalWCDMA;
			}
			internal set
			{
				this._optionalWCDMA = value;
			}
		}
		public IeEncodedDataOutHeader.TagVIDEO OptionalVIDEO
		{
			get
			{
				return this._optionalVIDEO;
			}
			internal set
			{
				this._optionalVIDEO = value;
			}
		}
		public IeEncodedDataOutHeader.TagMTSI OptionalMTSI
		{
			get
			{
				return this._optionalMTSI;
			}
			internal set
			{
				this._optionalMTSI = value;
			}
		}
		public IeEncodedDataOutHeader.TagDEF OptionalDEF
		{
			get
			{
				return this._optionalDEF;
			}
			internal set
			{
				this._optionalDEF = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.system = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			switch ((int)this.system)
			{
			case 0:
			{
				IeEncodedDataOutHeader.TagGSM tagGSM = new IeEncodedDataOutHeader.TagGSM();
				tagGSM.Decode(frame, cursor, context);
				this.OptionalGSM = tagGSM;
				return;
			}
			case 1:
			{
				IeEncodedDataOutHeader.TagWCDMA tagWCDMA = new IeEncodedDataOutHeader.TagWCDMA();
				tagWCDMA.Decode(frame, cursor, context);
				this.OptionalWCDMA = tagWCDMA;
				return;
			}
			case 2:
			{
				IeEncodedDataOutHeader.TagVIDEO tagVIDEO = new IeEncodedDataOutHeader.TagVIDEO();
				tagVIDEO.Decode(frame, cursor, context);
				this.OptionalVIDEO = tagVIDEO;
				return;
			}
			case 3:
			{
				IeEncodedDataOutHeader.TagMTSI tagMTSI = new IeEncodedDataOutHeader.TagMTSI();
				tagMTSI.Decode(frame, cursor, context);
				this.OptionalMTSI = tagMTSI;
				return;
			}
			default:
			{
				IeEncodedDataOutHeader.TagDEF tagDEF = new IeEncodedDataOutHeader.TagDEF();
				tagDEF.Decode(frame, cursor, context);
				this.OptionalDEF = tagDEF;
				return;
			}
			}
		}
	}
}
