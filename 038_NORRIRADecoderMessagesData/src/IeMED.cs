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
	public class IeMED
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
		private IeMClass mClass;
		public IeMClass MClass
		{
			get
			{
				return mClass;
			}
			internal set
			{
				mClass = value;
			}
		}

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			Length = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

			cursor.PushBitLimit( (Length - 2) * 8 );					
			try
			{
					IeMClass ___MClass = new IeMClass();
					___MClass.Decode( frame, cursor, context );
					MClass = ___MClass;
			} finally
			{
				cursor.PopBitLimit();
			}
		}
		public IeMED() {}
	}
}
