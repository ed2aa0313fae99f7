/*
 * Decodes one path searcher item from a data frame: two little-endian 16-bit values are read in
 * turn at the shared cursor, then an RSCP value whose own Decode continues from the same cursor.
 * The order of the three reads is fixed, because each read starts where the previous one stopped.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System;
	using System.Xml.Serialization;
	
	
	[Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePathSearcherNORRIRADataItem
	{
		// Properties
		#region internal
		private ushort m_slotOffset;
		private ushort m_q_ChipOffset;
		private IeTvpFloatLittleEndian_FixedPoint_Q8_7 m_rSCP;
		#endregion
		#region SlotOffset
		public ushort SlotOffset
		{
			get
			{
				return this.m_slotOffset;
			}
			internal set
			{
				this.m_slotOffset = value;
			}
		}
		#endregion
		#region Q_ChipOffset
		public ushort Q_ChipOffset
		{
			get
			{
				return this.m_q_ChipOffset;
			}
			internal set
			{
				this.m_q_ChipOffset = value;
			}
		}
		#endregion
		#region RSCP
		public IeTvpFloatLittleEndian_FixedPoint_Q8_7 RSCP
		{
			get
			{
				return this.m_rSCP;
			}
			internal set
			{
				this.m_rSCP = value;
			}
		}
		#endregion
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			this.SlotOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Q_ChipOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// A new fixed-point object is built on each call, so a repeated Decode replaces RSCP
			// instead of changing the earlier object.
			IeTvpFloatLittleEndian_FixedPoint_Q8_7 rSCPFixedPointQ87 = new IeTvpFloatLittleEndian_FixedPoint_Q8_7();
			rSCPFixedPointQ87.Decode(frame, cursor, context);
			this.RSCP = rSCPFixedPointQ87;
		}
	}
}
