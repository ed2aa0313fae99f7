using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using DM = NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm {
	/// <summary>
	/// TD-SCDMA Measurement Accumulated ISCP Log Packet
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("TD-SCDMA Measurement Accumulated ISCP Log Packet")]
	[Message(MessageIdentity.QualcommTdscdmaMeasurementAccumulatedIscpLogPacket)]
	[ParentMessage(53259, typeof( QualcommTdscdmaLogrecordMessage ))]
	public class QualcommTdscdmaMeasurementAccumulatedIscpLogPacket : NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaLogrecordMessage
	{
		static protected new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context ) 
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof( QualcommTdscdmaMeasurementAccumulatedIscpLogPacket ));
		}

		static protected new Message CreateMessage( MessageIdentity identity, Frame data ) 
		{
			return new QualcommTdscdmaMeasurementAccumulatedIscpLogPacket( identity, data );
		}

		protected QualcommTdscdmaMeasurementAccumulatedIscpLogPacket( MessageIdentity identity, Frame data ) : base( identity, data ) { }

		/// <summary>
		/// Version
		/// </summary>
		public System.Byte Version
		{
			get { return m_version; }
			internal set { m_version = value; }
		}
		private System.Byte m_version = 0;

		/// <summary>
		/// Number of slot/cell ISCP pairs
		/// </summary>
		public System.Byte IscpPair
		{
			get { return m_iscpPair; }
			internal set { m_iscpPair = value; }
		}
		private System.Byte m_iscpPair = 0;

		/// <summary>
		/// Slot/cell ISCP entries
		/// </summary>
		public ReadOnlyCollection<SlotCellElement> SlotCell
		{
			get
			{
				if( m_slotCell == null ) {
					m_slotCell = new ReadOnlyCollection<SlotCellElement>( new List<SlotCellElement>() );
				}
				return m_slotCell;
			}
			internal set { m_slotCell = value; }
		}
		private ReadOnlyCollection<SlotCellElement> m_slotCell;

		/// <summary>
		/// DecodeMessage()
		/// Decode a Qualcomm TD-SCDMA Measurement Accumulated ISCP Log Packet Message.
		/// </summary>
		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context ) 
		{
			base.DecodeMessage( frame, cursor, context );
			Version = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );
			cursor.Move( 21 );
			IscpPair = (System.Byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 );
			List<SlotCellElement> buf_SlotCell = new List<SlotCellElement>( IscpPair > 8 ? 8 : (int)IscpPair );
			for( int i = 0; i < 8 && i < IscpPair; i++ ) {
				SlotCellElement element = new SlotCellElement();
				element.Decode( frame, cursor, context );
				buf_SlotCell.Add( element );
			}
			SlotCell = new ReadOnlyCollection<SlotCellElement>( buf_SlotCell );
		}

		/// <summary>
		/// Slot/cell ISCP entry
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class SlotCellElement
		{
			public SlotCellElement() { }

			/// <summary>
			/// Slot index
			/// </summary>
			public System.Byte SlotIdx
			{
				get { return m_slotIdx; }
				internal set { m_slotIdx = value; }
			}
			private System.Byte m_slotIdx = 0;

			/// <summary>
			/// Midamble index
			/// </summary>
			public System.Byte MidambleIdx
			{
				get { return m_midambleIdx; }
				internal set { m_midambleIdx = value; }
			}
			private System.Byte m_midambleIdx = 0;

			/// <summary>
			/// ISCP
			/// </summary>
			public System.Int32 Iscp
			{
				get { return m_iscp; }
				internal set { m_iscp = value; }
			}
			private System.Int32 m_iscp = 0;

			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				SlotIdx = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );
				MidambleIdx = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );
				Iscp = DataBitConverter.ToInt32LittleEndian( frame.Data, cursor );
			}
		}
	}
}
