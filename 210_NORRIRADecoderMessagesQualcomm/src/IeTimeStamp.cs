namespace NORRIRA.Decoder.Messages.Qualcomm
{
	#region Using Directives

	using System;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.IdentityRepository;

	#endregion

	/// <summary>
	/// NORRIRA.Decoder.Messages.Qualcomm.IeTimeStamp
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTimeStamp
	{
		private ushort _subFrame;

		private SlotNumber _slotNumber;

		#region Properties

		public ushort SubFrame
		{
			get
			{
				return _subFrame;
			}
			internal set
			{
				_subFrame = value;
			}
		}

		public SlotNumber SlotNumber
		{
			get
			{
				return _slotNumber;
			}
			internal set
			{
				_slotNumber = value;
			}
		}

		#endregion

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			uint value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] array = new byte[2];
			Cursor cursor2 = new ReverseCursor(16, true);
			array[0] = (byte)(value >> 8 & 0xff);
			array[1] = (byte)(value & 0xff);
			SubFrame = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 13);
			int value2 = (int)DataBitConverter.ToUInt32BigEndian(array, cursor2, 3);
			this.SlotNumber = (SlotNumber)value2;
		}
	}
}
