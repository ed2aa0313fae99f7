namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.Text;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	[Serializable()]
	[GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IeQualcommTdscdmaL1UlFwUpPchfgCmdContentsVersion2
	{
		private ActMode actMode;
		private ushort curSubFrm;
		private ActionType actionType;
		private byte fpachTimeSlot;
		private byte waitSubframes;
		private byte fpachCode;
		private byte txSeqNum;
		private byte ulSyncCode;
		private ushort ulSyncTxSubFrm;
		private ushort useInitialTimeAdv;
		private short timeAdv;
		private short ulSyncTxPwr;

		public ActMode ActMode
		{
			get
			{
				return actMode;
			}
			internal set
			{
				actMode = value;
			}
		}

		public ushort CurSubFrm
		{
			get
			{
				return curSubFrm;
			}
			internal set
			{
				curSubFrm = value;
			}
		}

		public ActionType ActionType
		{
			get
			{
				return actionType;
			}
			internal set
			{
				actionType = value;
			}
		}

		public byte FpachTimeSlot
		{
			get
			{
				return fpachTimeSlot;
			}
			internal set
			{
				fpachTimeSlot = value;
			}
		}

		public byte WaitSubframes
		{
			get
			{
				return waitSubframes;
			}
			internal set
			{
				waitSubframes = value;
			}
		}

		public byte FpachCode
		{
			get
			{
				return fpachCode;
			}
			internal set
			{
				fpachCode = value;
			}
		}

		public byte TxSeqNum
		{
			get
			{
				return txSeqNum;
			}
			internal set
			{
				txSeqNum = value;
			}
		}

		public byte UlSyncCode
		{
			get
			{
				return ulSyncCode;
			}
			internal set
			{
				ulSyncCode = value;
			}
		}

		public ushort UlSyncTxSubFrm
		{
			get
			{
				return ulSyncTxSubFrm;
			}
			internal set
			{
				ulSyncTxSubFrm = value;
			}
		}

		public ushort UseInitialTimeAdv
		{
			get
			{
				return useInitialTimeAdv;
			}
			internal set
			{
				useInitialTimeAdv = value;
			}
		}

		public short TimeAdv
		{
			get
			{
				return timeAdv;
			}
			internal set
			{
				timeAdv = value;
			}
		}

		public short UlSyncTxPwr
		{
			get
			{
				return ulSyncTxPwr;
			}
			internal set
			{
				ulSyncTxPwr = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			UInt32 actModeOctet = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			byte[] actModeBytes = new byte[1];
			Cursor actModeCursor = new ReverseCursor(8, true);
			actModeBytes[0]=(byte)(actModeOctet & 0xff);
			Int32 actModeValue = (Int32)DataBitConverter.ToUInt32BigEndian(actModeBytes, actModeCursor, 2);
			this.ActMode = (ActMode)actModeValue;
			actModeCursor.Move(6);
			CurSubFrm = (ushort)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			if (CurSubFrm > 8191)
			{
				context.AddRangeFaultWarning("CurSubFrm", (object)CurSubFrm, "(<= 8191)", cursor.BitPosition - 16, (cursor.BitPosition - 1));
			}
			UInt32 actionOctet = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			byte[] actionBytes = new byte[1];
			Cursor actionCursor = new ReverseCursor(8, true);
			actionBytes[0]=(byte)(actionOctet & 0xff);
			Int32 actionValue = (Int32)DataBitConverter.ToUInt32BigEndian(actionBytes, actionCursor, 1);
			this.ActionType = (ActionType)actionValue;
			FpachTimeSlot = (byte)(DataBitConverter.ToUInt32BigEndian(actionBytes, actionCursor, 6));
			Boolean timeSlotValid = false;
			if (FpachTimeSlot <= 0)
			{
				timeSlotValid = true;
			}
			else if (FpachTimeSlot >= 2 && FpachTimeSlot <= 2)
			{
				timeSlotValid = true;
			}
			else if (FpachTimeSlot >= 3 && FpachTimeSlot <= 3)
			{
				timeSlotValid = true;
			}
			else if (FpachTimeSlot >= 4 && FpachTimeSlot <= 4)
			{
				timeSlotValid = true;
			}
			else if (FpachTimeSlot >= 5 && FpachTimeSlot <= 5)
			{
				timeSlotValid = true;
			}
			else if (FpachTimeSlot >= 6 && FpachTimeSlot <= 6)
			{
				timeSlotValid = true;
			}
			if (!timeSlotValid)
			{
				context.AddRangeFaultWarning("FpachTimeSlot", FpachTimeSlot, "((2..6))", cursor.BitPosition - 6, (cursor.BitPosition - 1));
			}
			actionCursor.Move(1);
			UInt32 waitOctet = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			byte[] waitBytes = new byte[1];
			Cursor waitCursor = new ReverseCursor(8, true);
			waitBytes[0]=(byte)(waitOctet & 0xff);
			WaitSubframes = (byte)(DataBitConverter.ToUInt32BigEndian(waitBytes, waitCursor, 3));
			if (WaitSubframes < 1)
			{
				context.AddRangeFaultWarning("WaitSubframes", (object)WaitSubframes, "(!= 0)", cursor.BitPosition - 3, (cursor.BitPosition - 1));
			}
			else
			{
				if (WaitSubframes > 4)
				{
					context.AddRangeFaultWarning("WaitSubframes", (object)WaitSubframes, "(<= 4)", cursor.BitPosition - 3, (cursor.BitPosition - 1));
				}
			}
			FpachCode = (byte)(DataBitConverter.ToUInt32BigEndian(waitBytes, waitCursor, 5));
			if (FpachCode < 1)
			{
				context.AddRangeFaultWarning("FpachCode", (object)FpachCode, "(!= 0)", cursor.BitPosition - 5, (cursor.BitPosition - 1));
			}
			else
			{
				if (FpachCode > 16)
				{
					context.AddRangeFaultWarning("FpachCode", (object)FpachCode, "(<= 16)", cursor.BitPosition - 5, (cursor.BitPosition - 1));
				}
			}
			TxSeqNum = (byte)(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
			UlSyncCode = (byte)(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
			UlSyncTxSubFrm = (ushort)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			if (UlSyncTxSubFrm > 8191)
			{
				context.AddRangeFaultWarning("UlSyncTxSubFrm", (object)UlSyncTxSubFrm, "(<= 8191)", cursor.BitPosition - 16, (cursor.BitPosition - 1));
			}
			UseInitialTimeAdv = (ushort)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			TimeAdv = (short)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
			UlSyncTxPwr = (short)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
		}

		public IeQualcommTdscdmaL1UlFwUpPchfgCmdContentsVersion2()
		{
		}
	}
}
