namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.CodeDom.Compiler;
	using System;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeQualcommSearcherAndFinger_FingerInfo_10C4
	{
		private byte channelAssignmentMask;
		private byte pilotRecType;
		private ushort fingerPilot;
		private byte fingerSector;
		private IeQualcommFingerEnergy fingerRssi;
		private byte combinerLocked;
		private byte isAssigned;
		private int fingerPosition;
		private IeQualcommSearcherAndFinger_PilotRecordInfo optionalPilotRecordInfo;

		public  byte ChannelAssignmentMask
		{
			get
			{
				return this.channelAssignmentMask;
			}
			internal set
			{
				this.channelAssignmentMask = value;
			}
		}

		public  byte PilotRecType
		{
			get
			{
				return this.pilotRecType;
			}
			internal set
			{
				this.pilotRecType = value;
			}
		}

		public  ushort FingerPilot
		{
			get
			{
				return this.fingerPilot;
			}
			internal set
			{
				this.fingerPilot = value;
			}
		}

		public  byte FingerSector
		{
			get
			{
				return this.fingerSector;
			}
			internal set
			{
				this.fingerSector = value;
			}
		}

		public  IeQualcommFingerEnergy FingerRssi
		{
			get
			{
				return this.fingerRssi;
			}
			internal set
			{
				this.fingerRssi = value;
			}
		}

		public  byte combiner_locked
		{
			get
			{
				return this.combinerLocked;
			}
			internal set
			{
				this.combinerLocked = value;
			}
		}

		public  byte assigned
		{
			get
			{
				return this.isAssigned;
			}
			internal set
			{
				this.isAssigned = value;
			}
		}

		public  int FingerPosition
		{
			get
			{
				return this.fingerPosition;
			}
			internal set
			{
				this.fingerPosition = value;
			}
		}

		public  IeQualcommSearcherAndFinger_PilotRecordInfo OptionalpilotRecordInfo
		{
			get
			{
				return this.optionalPilotRecordInfo;
			}
			internal set
			{
				this.optionalPilotRecordInfo = value;
			}
		}

		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			ChannelAssignmentMask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PilotRecType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			FingerPilot = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			FingerSector = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			var fingerRssi = new IeQualcommFingerEnergy();
			fingerRssi.Decode(frame, cursor, context);
			FingerRssi = fingerRssi;

			System.UInt32 b1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] buffer = new byte[2];
			NORRIRA.DataModel.Cursor subCursor1 = new Cursor<byte>(16, true);

			buffer[0] = (byte)((b1 >> 8) & 0xFF);
			buffer[1] = (byte)(b1 & 0xFF);
			subCursor1.Move(13);
			combiner_locked = (byte)DataBitConverter.ToUInt32BigEndian(buffer, subCursor1, 1);
			assigned = (byte)DataBitConverter.ToUInt32BigEndian(buffer, subCursor1, 1);
			subCursor1.Move(1);

			FingerPosition = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);

			if (PilotRecType != 255)
			{
				var pilotRecordInfo = new IeQualcommSearcherAndFinger_PilotRecordInfo();
				pilotRecordInfo.Decode(frame, cursor, context, PilotRecType);
				OptionalpilotRecordInfo = pilotRecordInfo;
			}
		}
	}
}
