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

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeConnectTime
	{
		private byte length;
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

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			Length = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

			cursor.PushBitLimit( (Length - 2) * 8 );					
			try
			{
			} finally
			{
				cursor.PopBitLimit();
			}
		}
		public IeConnectTime() {}
	}
}
