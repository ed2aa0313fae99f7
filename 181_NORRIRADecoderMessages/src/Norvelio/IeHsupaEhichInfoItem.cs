using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHsupaEhichInfoItem
	{
		private ushort _EhichReceiveSubSfn;
		private ushort _EpuchSendSubSfn;
		private byte _Result;
		private byte _EhichSequenceIndex;
		private byte _TpcSsSequenceIndex;

		public ushort EhichReceiveSubSfn
		{
			get
			{
				return _EhichReceiveSubSfn;
			}

			internal set
			{
				_EhichReceiveSubSfn = value;
			}
		}

		public ushort EpuchSendSubSfn
		{
			get
			{
				return _EpuchSendSubSfn;
			}

			internal set
			{
				_EpuchSendSubSfn = value;
			}
		}

		public byte Result
		{
			get
			{
				return _Result;
			}

			internal set
			{
				_Result = value;
			}
		}

		public byte EhichSequenceIndex
		{
			get
			{
				return _EhichSequenceIndex;
			}

			internal set
			{
				_EhichSequenceIndex = value;
			}
		}

		public byte TpcSsSequenceIndex
		{
			get
			{
				return _TpcSsSequenceIndex;
			}

			internal set
			{
				_TpcSsSequenceIndex = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//EHICH Receive Sub Frame SFN
			EhichReceiveSubSfn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

			//EPUCH Send Sub Fame SFN
			EpuchSendSubSfn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

			//Result
			Result = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			//EHICH Sequence Index
			EhichSequenceIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			//TpcSsSequenceIndex
			TpcSsSequenceIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			//Spare
			cursor.Move(8);
		}
	}
}
