using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellSelectionState
	{
		private byte length;

		private byte state;

		private byte substate;

		private byte? optionalSubstate2;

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

		public byte State
		{
			get
			{
				return state;
			}
			internal set
			{
				state = value;
			}
		}

		public byte Substate
		{
			get
			{
				return substate;
			}
			internal set
			{
				substate = value;
			}
		}

		public byte? OptionalSubstate2
		{
			get
			{
				return optionalSubstate2;
			}
			internal set
			{
				optionalSubstate2 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(Length * 8);
			try
			{
				State = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				Substate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (Length > 2)
				{
					OptionalSubstate2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		public IeCellSelectionState()
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMsg4Received
	{
		private byte length;

		private byte contentionResolutionResult;

		private ushort ueId;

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

		public byte ContentionResolutionResult
		{
			get
			{
				return contentionResolutionResult;
			}
			internal set
			{
				contentionResolutionResult = value;
			}
		}

		public ushort UeId
		{
			get
			{
				return ueId;
			}
			internal set
			{
				ueId = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ContentionResolutionResult = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			UeId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		public IeMsg4Received()
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLteUmRlcUl
	{
		private IeTvpLength1_3 ieiLength;

		private byte snFieldLength;

		public IeTvpLength1_3 IeiLength
		{
			get
			{
				return ieiLength;
			}
			internal set
			{
				ieiLength = value;
			}
		}

		public byte SnFieldLength
		{
			get
			{
				return snFieldLength;
			}
			internal set
			{
				snFieldLength = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeTvpLength1_3 header = new IeTvpLength1_3();
			header.Decode(frame, cursor, context);
			IeiLength = header;
			cursor.PushBitLimit(IeiLength.Length * 8);
			try
			{
				SnFieldLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		public IeLteUmRlcUl()
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLteAmRlcUlDl
	{
		private IeTvpLength1_3 ieiLength;

		private byte pollRetransmit;

		private byte pollPdu;

		private byte pollByte;

		private byte reordering;

		private byte statusProhibit;

		public IeTvpLength1_3 IeiLength
		{
			get
			{
				return ieiLength;
			}
			internal set
			{
				ieiLength = value;
			}
		}

		public byte PollRetransmit
		{
			get
			{
				return pollRetransmit;
			}
			internal set
			{
				pollRetransmit = value;
			}
		}

		public byte PollPdu
		{
			get
			{
				return pollPdu;
			}
			internal set
			{
				pollPdu = value;
			}
		}

		public byte PollByte
		{
			get
			{
				return pollByte;
			}
			internal set
			{
				pollByte = value;
			}
		}

		public byte Reordering
		{
			get
			{
				return reordering;
			}
			internal set
			{
				reordering = value;
			}
		}

		public byte StatusProhibit
		{
			get
			{
				return statusProhibit;
			}
			internal set
			{
				statusProhibit = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeTvpLength1_3 header = new IeTvpLength1_3();
			header.Decode(frame, cursor, context);
			IeiLength = header;
			cursor.PushBitLimit(IeiLength.Length * 8);
			try
			{
				PollRetransmit = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				PollPdu = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				PollByte = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				Reordering = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				StatusProhibit = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSSIGScanInformation
	{
		private byte length;

		private ushort startEarfcn;

		private ushort noOfEarfcn;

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

		public ushort StartEARFCN
		{
			get
			{
				return startEarfcn;
			}
			internal set
			{
				startEarfcn = value;
			}
		}

		public ushort NoOfEARFCN
		{
			get
			{
				return noOfEarfcn;
			}
			internal set
			{
				noOfEarfcn = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			StartEARFCN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NoOfEARFCN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		public IeSSIGScanInformation()
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellSearchInformation
	{
		private byte length;

		private ushort earfcn;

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

		public ushort EARFCN
		{
			get
			{
				return earfcn;
			}
			internal set
			{
				earfcn = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EARFCN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		public IeCellSearchInformation()
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDetachRequestDl
	{
		private byte length;

		private NORRIRA.Decoder.Messages.L3Eps.IeEmmCause emmCause;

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

		public NORRIRA.Decoder.Messages.L3Eps.IeEmmCause cause
		{
			get
			{
				return emmCause;
			}
			internal set
			{
				emmCause = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NORRIRA.Decoder.Messages.L3Eps.IeEmmCause decodedCause = new NORRIRA.Decoder.Messages.L3Eps.IeEmmCause();
			decodedCause.Decode(frame, cursor, context);
			cause = decodedCause;
		}

		public IeDetachRequestDl()
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUmtsSMCause
	{
		private byte length;

		private byte messageType;

		private byte transactionIdentifier;

		private byte sessionManagementCause;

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

		public byte MessageType
		{
			get
			{
				return messageType;
			}
			internal set
			{
				messageType = value;
			}
		}

		public byte TransactionIdentifier
		{
			get
			{
				return transactionIdentifier;
			}
			internal set
			{
				transactionIdentifier = value;
			}
		}

		public byte smCause
		{
			get
			{
				return sessionManagementCause;
			}
			internal set
			{
				sessionManagementCause = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(Length * 8);
			try
			{
				MessageType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				TransactionIdentifier = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				smCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		public IeUmtsSMCause()
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLteRlcBitrate
	{
		private IeTvpLength1_3 ieiLength;

		private LteDirectionOneBit direction;

		private byte rbId;

		private uint numberOfBytes;

		public IeTvpLength1_3 IeiLength
		{
			get
			{
				return ieiLength;
			}
			internal set
			{
				ieiLength = value;
			}
		}

		public LteDirectionOneBit Direction
		{
			get
			{
				return direction;
			}
			internal set
			{
				direction = value;
			}
		}

		public byte RbId
		{
			get
			{
				return rbId;
			}
			internal set
			{
				rbId = value;
			}
		}

		public uint NumberOfBytes
		{
			get
			{
				return numberOfBytes;
			}
			internal set
			{
				numberOfBytes = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeTvpLength1_3 header = new IeTvpLength1_3();
			header.Decode(frame, cursor, context);
			IeiLength = header;
			cursor.PushBitLimit(IeiLength.Length * 8);
			try
			{
				Direction = (LteDirectionOneBit)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				RbId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				if (RbId > 32)
				{
					context.AddRangeFaultWarning("", RbId, "", cursor.BitPosition - 7, cursor.BitPosition - 1);
				}
				NumberOfBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		public IeLteRlcBitrate()
		{
		}
	}
}
