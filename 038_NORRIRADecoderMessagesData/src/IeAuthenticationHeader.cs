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
	public class IeAuthenticationHeader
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
		private byte payloadLength;
		public byte PayloadLength
		{
			get
			{
				return payloadLength;
			}
			internal set
			{
				payloadLength = value;
			}
		}
		private ushort reserved;
		public ushort Reserved
		{
			get
			{
				return reserved;
			}
			internal set
			{
				reserved = value;
			}
		}
		private uint securityParametersIndex;
		public uint SecurityParametersIndex
		{
			get
			{
				return securityParametersIndex;
			}
			internal set
			{
				securityParametersIndex = value;
			}
		}
		private uint sequernceNumber;
		public uint SequernceNumber
		{
			get
			{
				return sequernceNumber;
			}
			internal set
			{
				sequernceNumber = value;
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
			PayloadLength = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			Reserved = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
			SecurityParametersIndex = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
			SequernceNumber = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
			IeHexString_8bit ___Options = new IeHexString_8bit();
			___Options.Decode( frame, cursor, context, ( PayloadLength + 2) * 4 - 12 );
			Options = ___Options;
		}
		public IeAuthenticationHeader() {}
	}
}
