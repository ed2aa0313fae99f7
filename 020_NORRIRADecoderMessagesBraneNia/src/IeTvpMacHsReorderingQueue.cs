using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// MAC-hs Reordering Queue that is released 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTvpMacHsReorderingQueue
	{
		private byte m_queueId;
		private byte m_nextExpectedTSN;
		private byte m_receiveWindowUpperEdge;
		private byte m_t1_TSN;
	
		/// <summary>
		/// Id of the reordering queue.
		/// </summary>
		public byte QueueId
		{
			get
			{
				return this.m_queueId;
			}
			internal set
			{
				this.m_queueId = value;
			}
		}

		/// <summary>
		/// The next expected TSN (TSI).
		/// </summary>
		public byte NextExpectedTSN
		{
			get
			{
				return this.m_nextExpectedTSN;
			}
			internal set
			{
				this.m_nextExpectedTSN = value;
			}
		}

		/// <summary>
		/// The receiving per-queue window upper edge (RSN).
		/// </summary>
		public byte ReceiveWindowUpperEdge
		{
			get
			{
				return this.m_receiveWindowUpperEdge;
			}
			internal set
			{
				this.m_receiveWindowUpperEdge = value;
			}
		}

		/// <summary>
		/// Indicates the TSN for which a T1 PDU has been received.
		/// </summary>
		public byte T1_TSN
		{
			get
			{
				return this.m_t1_TSN;
			}
			internal set
			{
				this.m_t1_TSN = value;
			}
		}


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {

	        this.QueueId = frame.Data.ToByteBigEndian(cursor);
	        if (this.QueueId > 7)
	        {
				context.AddRangeFaultWarning("QueueId", this.QueueId, "0..7", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}

	        this.NextExpectedTSN = frame.Data.ToByteBigEndian(cursor);
	        if (this.NextExpectedTSN > 63)
	        {
				context.AddRangeFaultWarning("NextExpectedTSN", this.NextExpectedTSN, "0..63", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}

	        this.ReceiveWindowUpperEdge = frame.Data.ToByteBigEndian(cursor);
	        if (this.ReceiveWindowUpperEdge > 63)
	        {
				context.AddRangeFaultWarning("ReceiveWindowUpperEdge", this.ReceiveWindowUpperEdge, "0..63", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}

	        this.T1_TSN = frame.Data.ToByteBigEndian(cursor);
	        if (this.T1_TSN > 63)
	        {
				context.AddRangeFaultWarning("T1_TSN", this.T1_TSN, "0..63", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}

		}

	}
}
