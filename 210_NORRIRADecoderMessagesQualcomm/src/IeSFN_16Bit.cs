using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
#pragma warning disable 108   // Disable.

    #region Class

	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeSFN_16Bit
	{
		private byte Reserved_Qi;
		private ushort SysFrameNumber_Qi;
		private byte SubFrameNumber_Qi;

		#region Properties

		public byte Reserved
		{
			get { return Reserved_Qi; }
			internal set { Reserved_Qi = value; }
		}

		public ushort SysFrameNumber
		{
			get { return SysFrameNumber_Qi; }
			internal set { SysFrameNumber_Qi = value; }
		}

		public byte SubFrameNumber
		{
			get { return SubFrameNumber_Qi; }
			internal set { SubFrameNumber_Qi = value; }
		}
		#endregion

		#region Methods
#pragma warning restore 108   // Restore.

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			uint bodyData;
			bodyData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

			Byte[] bodyDataD2 = new	byte[2];
			bodyDataD2[0] = (byte) ((bodyData >> 8) & 0xff);
			bodyDataD2[1] = (byte) (bodyData & 0xff);

			Cursor bodyDataDD2 = new Cursor<byte>(16, true);
			this.Reserved = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bodyDataD2, bodyDataDD2, 2);
			this.SysFrameNumber = (ushort) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bodyDataD2, bodyDataDD2, 10);
			this.SubFrameNumber = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bodyDataD2, bodyDataDD2, 4);
		}
		#endregion
	}
	#endregion
}
