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
	public class IeIP_ToS_Content
	{
		private byte tosPrecedence;
		public byte ToS_Precedence
		{
			get
			{
				return tosPrecedence;
			}
			internal set
			{
				tosPrecedence = value;
			}
		}
		private byte tosD;
		public byte ToS_D
		{
			get
			{
				return tosD;
			}
			internal set
			{
				tosD = value;
			}
		}
		private byte tosT;
		public byte ToS_T
		{
			get
			{
				return tosT;
			}
			internal set
			{
				tosT = value;
			}
		}
		private byte tosR;
		public byte ToS_R
		{
			get
			{
				return tosR;
			}
			internal set
			{
				tosR = value;
			}
		}
		private byte tosM;
		public byte ToS_M
		{
			get
			{
				return tosM;
			}
			internal set
			{
				tosM = value;
			}
		}
		private byte tos0;
		public byte ToS_0
		{
			get
			{
				return tos0;
			}
			internal set
			{
				tos0 = value;
			}
		}

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			ToS_Precedence = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3);
			ToS_D = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1);
			ToS_T = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1);
			ToS_R = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1);
			ToS_M = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1);
			ToS_0 = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1);
		}
		public IeIP_ToS_Content() {}
	}
}
