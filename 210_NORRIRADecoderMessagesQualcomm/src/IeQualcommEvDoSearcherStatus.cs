namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.CodeDom.Compiler;
	using System;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeQualcommEvDoSearcherStatus
	{
		private byte pilotSet;
		private byte antennaSelection;
		private ushort pilotPN;

		public  byte PilotSet
		{
			get
			{
				return this.pilotSet;
			}
			internal set
			{
				this.pilotSet = value;
			}
		}

		public  byte AntennaSelection
		{
			get
			{
				return this.antennaSelection;
			}
			internal set
			{
				this.antennaSelection = value;
			}
		}

		public  ushort PilotPN
		{
			get
			{
				return this.pilotPN;
			}
			internal set
			{
				this.pilotPN = value;
			}
		}

		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			System.UInt32 b1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] buffer = new byte[2];

			NORRIRA.DataModel.Cursor subCursor1 = new Cursor<byte>(16, true);

			buffer[0] = (byte)((b1 >> 8) & 0xFF);
			buffer[1] = (byte)(b1 & 0xFF);
			subCursor1.Move(1);

			PilotSet = (byte)DataBitConverter.ToUInt32BigEndian(buffer, subCursor1, 3);
			AntennaSelection = (byte)DataBitConverter.ToUInt32BigEndian(buffer, subCursor1, 2);
			subCursor1.Move(1);
			PilotPN = (ushort)DataBitConverter.ToUInt32BigEndian(buffer, subCursor1, 9);
		}
	}
}
