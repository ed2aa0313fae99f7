using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQnInstanceData
	{
		private byte m_Schedulergroupid;
		private byte m_Numcarriers;
		private ulong m_Qnid;
		private IeQualcommTimestamp m_Qncreatetime;
		private IeQualcommTimestamp m_Qndeletetime;
		private ulong m_Rxnewdatabytes;
		private ulong m_Rxnewdataframes;
		private uint m_Quicknakindcount;

		/// <summary>
		/// the ID of the QN client that this instance is associated with
		/// </summary>
		public byte SchedulerGroupId
		{
			get { return this.m_Schedulergroupid; }
			internal set { this.m_Schedulergroupid = value; }
		}

		/// <summary>
		/// FIELD: NumCarriers
		/// the number of packet data carriers for this packet data service option instance (e.g., 1, 3,...,15).
		/// </summary>
		public byte NumCarriers
		{
			get { return this.m_Numcarriers; }
			internal set { this.m_Numcarriers = value; }
		}

		/// <summary>
		/// FIELD: QnId
		/// A value assigned to a memory location used for storing the instance's context. It uniquely identifies a QN instance.
		/// </summary>
		public ulong QnId
		{
			get { return this.m_Qnid; }
			internal set { this.m_Qnid = value; }
		}

		/// <summary>
		/// FIELD: QnCreateTime
		/// the time that this instance information is sent through DIAG.
		/// </summary>
		public IeQualcommTimestamp QnCreateTime
		{
			get { return this.m_Qncreatetime; }
			internal set { this.m_Qncreatetime = value; }
		}

		/// <summary>
		/// FIELD: QnDeleteTime
		/// the time that this QN instance was deleted
		/// </summary>
		public IeQualcommTimestamp QnDeleteTime
		{
			get { return this.m_Qndeletetime; }
			internal set { this.m_Qndeletetime = value; }
		}

		/// <summary>
		/// FIELD: RxNewDataBytes
		/// The total number of new data bytes that arrived successfully for this instance while the client was not in sleep.
		/// </summary>
		public ulong RxNewDataBytes
		{
			get { return this.m_Rxnewdatabytes; }
			internal set { this.m_Rxnewdatabytes = value; }
		}

		/// <summary>
		/// FIELD: RxNewDataFrames
		/// Shows the number of times that new data arrived successfully for this instance while the client was not in sleep.
		/// </summary>
		public ulong RxNewDataFrames
		{
			get { return this.m_Rxnewdataframes; }
			internal set { this.m_Rxnewdataframes = value; }
		}

		/// <summary>
		/// FIELD: QuickNakIndCount
		/// Shows number of times that the quick NAK indicator was received.
		/// </summary>
		public uint QuickNakIndCount
		{
			get { return this.m_Quicknakindcount; }
			internal set { this.m_Quicknakindcount = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort logCode)
		{
			// FIELD: SchedulerGroupId
			this.SchedulerGroupId = DataBitConverter.ToByteBigEndian(frame.Data,cursor);

			// FIELD: NumCarriers
			this.NumCarriers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			// FIELD: QnId
			this.QnId = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);

			// FIELD: QnCreateTime
			IeQualcommTimestamp _QnCreateTime = new IeQualcommTimestamp();
			_QnCreateTime.Decode(frame, cursor, context,logCode);
			this.QnCreateTime = _QnCreateTime;

			// FIELD: QnDeleteTime
			IeQualcommTimestamp _QnDeleteTime = new IeQualcommTimestamp();
			_QnDeleteTime.Decode(frame,cursor,context,logCode);
			this.QnDeleteTime = _QnDeleteTime;

			// FIELD: RxNewDataBytes
			this.RxNewDataBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);

			// FIELD: RxNewDataFrames
			this.RxNewDataFrames = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);

			// FIELD: QuickNakIndCount
			this.QuickNakIndCount = DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
		}
	}
}
