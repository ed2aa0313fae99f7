using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Norvelio;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeFpachInfoField
	{
		private byte signatureReferenceNumber;

		private byte relativeSubFrameNumber;

		private ushort receivedUpPchStartPosition;

		private byte txPowerLevelCommandForRach;

		public byte SignatureReferenceNumber
		{
			get
			{
				return signatureReferenceNumber;
			}
			internal set
			{
				signatureReferenceNumber = value;
			}
		}

		public byte RelativeSubFrameNumber
		{
			get
			{
				return relativeSubFrameNumber;
			}
			internal set
			{
				relativeSubFrameNumber = value;
			}
		}

		public ushort ReceivedUpPchStartPosition
		{
			get
			{
				return receivedUpPchStartPosition;
			}
			internal set
			{
				receivedUpPchStartPosition = value;
			}
		}

		public byte TxPowerLevelCommandForRach
		{
			get
			{
				return txPowerLevelCommandForRach;
			}
			internal set
			{
				txPowerLevelCommandForRach = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			SignatureReferenceNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			RelativeSubFrameNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			ReceivedUpPchStartPosition = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
			TxPowerLevelCommandForRach = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			cursor.Move(9);
		}

		public IeFpachInfoField()
		{
		}
	}
}
