using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Core.Serialization;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.QualcommHsupaEulDlUmPduDataLogPacket)]
    [ParentMessageAttribute(17202, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName("HSUPA DL UM PDU Data Log Packet")]
	public class QualcommHsupaEulDlUmPduDataLogPacket : QualcommWcdmaLogrecordMessage
	{
		#region Attributes

		private byte m_logDataDlRlcId;
		private byte m_numPdu;
		private ushort m_pduSize;
		private System.Collections.ObjectModel.ReadOnlyCollection<uint> m_logDataArray;

		#endregion

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsupaEulDlUmPduDataLogPacket));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommHsupaEulDlUmPduDataLogPacket(identity, data);
		}

		protected QualcommHsupaEulDlUmPduDataLogPacket(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#region Public Properties

		public byte LogDataDlRlc_Id
		{
			get { return m_logDataDlRlcId; }
            internal set { m_logDataDlRlcId = value; }
		}

		public byte NumPdu
		{
			get { return m_numPdu; }
			internal set { m_numPdu = value; }
		}

		public ushort PduSize
		{
			get { return m_pduSize; }
			internal set { m_pduSize = value; }
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<uint> LogData_Array // unit32
		{
			get
			{
                if (m_logDataArray == null)
                {
                    m_logDataArray = new System.Collections.ObjectModel.ReadOnlyCollection<uint>(new System.Collections.Generic.List<uint>());
                }
                return m_logDataArray;
			}
            internal set { m_logDataArray = value; }
		}


		#endregion

		#region Public Methods

		#endregion

		#region Protected Methods

		/// <summary>
		/// Decode message .
		/// </summary>       
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			//DL logical channel. Valid range is 0x00 — 0x10.
			this.LogDataDlRlc_Id = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			//The number of RLC PDUs in each transport block, excluding padding.
			//Valid range is 0x01 — 0x10.
			this.NumPdu = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.NumPdu > 16)
			{
				context.AddRangeFaultWarning("Invalid No. of PDU", this.NumPdu, "Valid Range 0 - 16", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			//PDU Size - 2-byte hex
			//Size of RLC PDU.
			this.PduSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			//Data - 32-byte hex.Highest specified PDU SIZE is 208 bits = 26 bytes.Log packet
			//is padded to byte multiple. Epoch padding is always 0.Max data size is 32 bytes.
			//Each SRB data is 32 bits(4 bytes). A complete transport block of 180 or 320
			//bits will be padded to some number of 4 byte chunks in the log packet.
            {
                List<uint> logData = new List<uint>(Math.Min((int)this.NumPdu, 16));
				//note, spec say to read up to 32 bytes, but NORRIRA Investigation doesnt read past
				//NumPdu elements in the array, so we should do the same
                for (int i = 0; i < 16 && i < this.NumPdu && cursor.BitsLeft >= 32; i++)
                {
                    logData.Add(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
                }
                this.LogData_Array = new System.Collections.ObjectModel.ReadOnlyCollection<uint>(logData);
            }
		}

		#endregion

		#region Internal Methods
		#endregion

		#region Private Methods
		#endregion
	}
}
