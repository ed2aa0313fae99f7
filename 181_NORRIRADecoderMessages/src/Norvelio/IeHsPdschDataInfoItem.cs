using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHsPdschDataInfoItem
	{
		private ushort _SubSfn;
		private IeMacHsHeader _MacHsHeader;
		private ushort _MacHsPduSize;

		public ushort SubSfn
		{
			get
			{
				return _SubSfn;
			}

			internal set
			{
				_SubSfn = value;
			}
		}

		public IeMacHsHeader MacHsHeader
		{
			get
			{
				return _MacHsHeader;
			}

			internal set
			{
				_MacHsHeader = value;
			}
		}

		public ushort MacHsPduSize
		{
			get
			{
				return _MacHsPduSize;
			}

			internal set
			{
				_MacHsPduSize = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Decode Sub SFN
			SubSfn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

			//Decode HsPdsch Mac Header
			IeMacHsHeader ie = new IeMacHsHeader();
			ie.Decode(frame, cursor, context);
			MacHsHeader = ie;

			//Decode Mac Hs PDU Size
			MacHsPduSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}
