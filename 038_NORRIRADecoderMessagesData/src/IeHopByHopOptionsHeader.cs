using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;

using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility ;
namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHopByHopOptionsHeader
	{
		private byte nextHeader;
		public byte NextHeader
		{
			get
			{
				return nextHeader;
			}
			internal set
			{
				nextHeader = value;
			}
		}
		private byte hdrExtLen;
		public byte HdrExtLen
		{
			get
			{
				return hdrExtLen;
			}
			internal set
			{
				hdrExtLen = value;
			}
		}
		private NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit options;
		public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit Options
		{
			get
			{
				return options;
			}
			internal set
			{
				options = value;
			}
		}

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			NextHeader = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			HdrExtLen = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			IeHexString_8bit ___Options = new IeHexString_8bit();
			___Options.Decode( frame, cursor, context, (HdrExtLen + 1) * 8 - 2 );
			Options = ___Options;
		}
		public IeHopByHopOptionsHeader() {}
	}
}
