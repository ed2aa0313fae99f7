using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
	#region Main Message
	/// <summary>
	/// EDGE Neighbor Cell Info message (0xA765)
	/// </summary>
	[
	Serializable, 
	Message((uint)MessageIdentity.Quavilor_EdgeNeighborCellInfo), 
	ParentMessage(new byte[] { 0x03, 0x06 }, typeof(QuavilorMessage))
	]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("EDGE Neighbor Cell Info Message")]
	public class QuavilorEdgeNeighborCellInfoMessage : QuavilorMessage
	{
		#region Fields
		/// <summary>
		/// Backer-field for SyncCells
		/// </summary>
		private ReadOnlyCollection<SyncCellsElement> m_syncCells;
		
		/// <summary>
		/// Backer-field for NeighborCells
		/// </summary>
		private ReadOnlyCollection<NeighborCellsElement> m_neighborCells;
		
		/// <summary>
		/// Backer-field for HcapCells
		/// </summary>
		private ReadOnlyCollection<HcapCellsElement> m_hcapCells;
		#endregion
		#region Construction
		/// <summary>
		/// Implicit Constructor.
		/// Implicitly called by the MessageAttribute on demand.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return InternalCreateMessage(manager, data, typeof(QuavilorEdgeNeighborCellInfoMessage));
		}
		
		/// <summary>
		/// Implicit Constructor.
		/// Implicitly called by the MessageAttribute on demand.
		/// </summary>
		protected static new Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new QuavilorEdgeNeighborCellInfoMessage( identity, data );
		}

		/// <summary>
		/// Main constructor.
		/// </summary>
	    protected QuavilorEdgeNeighborCellInfoMessage( MessageIdentity identity, Frame data ) : base( identity, data )
	    {
	    }
		#endregion
		#region Properties
		/// <summary>
		/// Timestamp of measurement.
		/// </summary>
		public IeTimestamp Timestamp { get { return m_timestamp; } internal set { this.m_timestamp = value; } }
		private IeTimestamp m_timestamp;
		
		/// <summary>
		/// Total number of synchronised EDGE neighbour cells.
		/// </summary>
		public byte NumSyncCells { get { return this.m_numSyncCells; } internal set { this.m_numSyncCells = value; } }
		private byte m_numSyncCells;
		
		/// <summary>
		/// List of synchronised EDGE cells.
		/// </summary>
		public ReadOnlyCollection<QuavilorEdgeNeighborCellInfoMessage.SyncCellsElement> SyncCells
		{
			get
			{
				if(this.m_syncCells == null)
				{
					this.m_syncCells = new ReadOnlyCollection<SyncCellsElement>(new List<SyncCellsElement>());
				}
				return this.m_syncCells;
			}
			internal set { this.m_syncCells = value; }
		}
		
		/// <summary>
		/// Total number of EDGE neighbour cells.
		/// </summary>
		public byte NumNeighborCells { get { return this.m_numNeighborCells; } internal set { this.m_numNeighborCells = value; } }
		private byte m_numNeighborCells;
		
		/// <summary>
		/// List of neighbour cells.
		/// </summary>
		public ReadOnlyCollection<QuavilorEdgeNeighborCellInfoMessage.NeighborCellsElement> NeighborCells
		{
			get
			{
				if(this.m_neighborCells == null)
				{
					this.m_neighborCells = new ReadOnlyCollection<NeighborCellsElement>(new List<NeighborCellsElement>());
				}
				return this.m_neighborCells;
			}
			internal set { this.m_neighborCells = value; }
		}
		
		/// <summary>
		/// Number of cell info entries for cells identified as Hierarchical Cells (HCAP), Small Cells (CELLBAR) or Null Cells (Fixed Cells that do not belong to any registered network).
		/// </summary>
		public byte NumHcapCells { get { return this.m_numHcapCells; } internal set { this.m_numHcapCells = value; } }
		private byte m_numHcapCells;
		
		/// <summary>
		/// List of cells identified as Hierarchical Cells (HCAP), Small Cells (CELLBAR) or Null Cells (Fixed Cells that do not belong to any registered network).
		/// </summary>
		public ReadOnlyCollection<QuavilorEdgeNeighborCellInfoMessage.HcapCellsElement> HcapCells
		{
			get
			{
				if(this.m_hcapCells == null)
				{
					this.m_hcapCells = new ReadOnlyCollection<HcapCellsElement>(new List<HcapCellsElement>());
				}
				return this.m_hcapCells;
			}
			internal set { this.m_hcapCells = value; }
		}
		
		#endregion
		#region Nested Types
		
		/// <summary>
		/// This child holds sync cells
		/// </summary>
		[
		Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")
		]
		public class SyncCellsElement
		{
			#region Construction
			/// <summary>
			/// Decodes a message from the given DataFrame.
			/// </summary>
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				this.Arfcn = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
				this.Bsic = new IeQuavilorBsic();
				this.Bsic.Decode( frame, cursor, context );
				this.Rxlev = DataBitConverter.ToSByteBigEndian( frame.Data, cursor );
				this.C1 = DataBitConverter.ToSByteBigEndian( frame.Data, cursor );
				this.C2 = DataBitConverter.ToSByteBigEndian( frame.Data, cursor );
				this.C31 = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor );
				this.C32 = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor );
				this.PenaltyTime = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
				this.Lai = new IeLocationAreaIdentification();
				this.Lai.Decode( frame, cursor, context );
				this.RaColour = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			}
			#endregion
			#region Properties
			/// <summary>
			/// Sync Cell ARFCN
			/// </summary>
			public ushort Arfcn { get { return this.m_arfcn; } internal set { this.m_arfcn = value; } }
			private ushort m_arfcn;
    		
			/// <summary>
			/// Sync Cell BSIC
			/// </summary>
			public IeQuavilorBsic Bsic { get { return this.m_bsic; } internal set { this.m_bsic = value; } }
			private IeQuavilorBsic m_bsic;
    		
			/// <summary>
			/// Sync Cell rxlev (dBm)
			/// </summary>
			public sbyte Rxlev { get { return this.m_rxlev; } internal set { this.m_rxlev = value; } }
			private sbyte m_rxlev;
    		
			/// <summary>
			/// Cell re-selection parameter for idle mode
			/// </summary>
			public sbyte C1 { get { return this.m_c1; } internal set { this.m_c1 = value; } }
			private sbyte m_c1;
    		
			/// <summary>
			/// Cell re-selection parameter for idle mode
			/// </summary>
			public sbyte C2 { get { return this.m_c2; } internal set { this.m_c2 = value; } }
			private sbyte m_c2;
    		
			/// <summary>
			/// Cell re-selection parameter for idle mode
			/// </summary>
			public short C31 { get { return this.m_c31; } internal set { this.m_c31 = value; } }
			private short m_c31;
    		
			/// <summary>
			/// Cell re-selection parameter for idle mode
			/// </summary>
			public short C32 { get { return this.m_c32; } internal set { this.m_c32 = value; } }
			private short m_c32;
    		
			/// <summary>
			/// Cell re-selection parameter for idle mode
			/// </summary>
			public ushort PenaltyTime { get { return this.m_penaltyTime; } internal set { this.m_penaltyTime = value; } }
			private ushort m_penaltyTime;
    		
			/// <summary>
			/// Location area identification. Present only if 3G/2G neighbour list reporting is ON and network operation mode NOM=I/III.
			/// </summary>
			public IeLocationAreaIdentification Lai { get { return this.m_lai; } internal set { this.m_lai = value; } }
			private IeLocationAreaIdentification m_lai;
    		
			/// <summary>
			/// Routing Area colour code. Present only if 3G/2G neighbour reporting is ON and network operation mode NOM=I/III.
			/// </summary>
			public byte RaColour { get { return this.m_raColour; } internal set { this.m_raColour = value; } }
			private byte m_raColour;
    		
			#endregion
		}
		
		/// <summary>
		/// This child holds neighbor cells
		/// </summary>
		[
		Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")
		]
		public class NeighborCellsElement
		{
			#region Construction
			/// <summary>
			/// Decodes a message from the given DataFrame.
			/// </summary>
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				this.Arfcn = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
				this.Rxlev = DataBitConverter.ToSByteBigEndian( frame.Data, cursor );
			}
			#endregion
			#region Properties
			/// <summary>
			/// Absolute Radio Frequency Channel Number. Set to 65535 if unknown.
			/// </summary>
			public ushort Arfcn { get { return this.m_arfcn; } internal set { this.m_arfcn = value; } }
			private ushort m_arfcn;
    		
			/// <summary>
			/// Received Level in dBm.
			/// </summary>
			public sbyte Rxlev { get { return this.m_rxlev; } internal set { this.m_rxlev = value; } }
			private sbyte m_rxlev;
    		
			#endregion
		}
		
		/// <summary>
		/// This child holds hcap cells
		/// </summary>
		[
		Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")
		]
		public class HcapCellsElement
		{
			#region Construction
			/// <summary>
			/// Decodes a message from the given DataFrame.
			/// </summary>
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				this.Arfcn = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
				this.Rxlev = DataBitConverter.ToSByteBigEndian( frame.Data, cursor );
				this.Period = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
				this.HcapCounter = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
				this.CellbarCounter = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
			}
			#endregion
			#region Properties
			/// <summary>
			/// Absolute Radio Frequency Channel Number. Set to 65535 if unknown.
			/// </summary>
			public ushort Arfcn { get { return this.m_arfcn; } internal set { this.m_arfcn = value; } }
			private ushort m_arfcn;
    		
			/// <summary>
			/// Received Level in dBm.
			/// </summary>
			public sbyte Rxlev { get { return this.m_rxlev; } internal set { this.m_rxlev = value; } }
			private sbyte m_rxlev;
    		
			/// <summary>
			/// Duty Cycle: Allows for multiple measurements of each Non-GSM cell ID. If zero, only the Non-GSM frequency and cell ID will be reported.
			/// </summary>
			public ushort Period { get { return this.m_period; } internal set { this.m_period = value; } }
			private ushort m_period;
    		
			/// <summary>
			/// Number of times the Non-GSM cell has been verified as HCAP.
			/// </summary>
			public ushort HcapCounter { get { return this.m_hcapCounter; } internal set { this.m_hcapCounter = value; } }
			private ushort m_hcapCounter;
    		
			/// <summary>
			/// Number of times the Non-GSM cell has been verified as CELLBAR.
			/// </summary>
			public ushort CellbarCounter { get { return this.m_cellbarCounter; } internal set { this.m_cellbarCounter = value; } }
			private ushort m_cellbarCounter;
    		
			#endregion
		}
		#endregion
		#region Decode & Encode methods
		
		/// <summary>
		/// Decodes a message from the given DataFrame.
		/// </summary>
		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			base.DecodeMessage( frame, cursor, context );
			
			this.Timestamp = new IeTimestamp();
			this.Timestamp.Decode( frame, cursor, context );
			this.NumSyncCells = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			if ( this.NumSyncCells > 6 )
			{
				context.AddRangeFaultWarning( "Value out of range.", this.NumSyncCells, "1 to 6", cursor.BitPosition - 8, cursor.BitPosition - 1 );
			}
			cursor.PushBitLimit( 864 );
			try
			{
				List<SyncCellsElement> syncCells = new List<SyncCellsElement>((int)(this.NumSyncCells>6?6:this.NumSyncCells));
				for(int i = 0; i < 6 && i < this.NumSyncCells; i++)
				{
					SyncCellsElement syncCellsElement = new SyncCellsElement();
					syncCellsElement.Decode( frame, cursor, context );
					syncCells.Add(syncCellsElement);
	            }
				this.SyncCells = new ReadOnlyCollection<SyncCellsElement>(syncCells);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			this.NumNeighborCells = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			if ( this.NumNeighborCells > 10 )
			{
				context.AddRangeFaultWarning( "Value out of range.", this.NumNeighborCells, "0 to 10", cursor.BitPosition - 8, cursor.BitPosition - 1 );
			}
			cursor.PushBitLimit( 240 );
			try
			{
				List<NeighborCellsElement> neighborCells = new List<NeighborCellsElement>((int)(this.NumNeighborCells>10?10:this.NumNeighborCells));
				for(int i = 0; i < 10 && i < this.NumNeighborCells; i++)
				{
					NeighborCellsElement neighborCellsElement = new NeighborCellsElement();
					neighborCellsElement.Decode( frame, cursor, context );
					neighborCells.Add(neighborCellsElement);
	            }
				this.NeighborCells = new ReadOnlyCollection<NeighborCellsElement>(neighborCells);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			this.NumHcapCells = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			if ( this.NumHcapCells > 10 )
			{
				context.AddRangeFaultWarning( "Value out of range.", this.NumHcapCells, "0 to 10", cursor.BitPosition - 8, cursor.BitPosition - 1 );
			}
			cursor.PushBitLimit( 560 );
			try
			{
				List<HcapCellsElement> hcapCells = new List<HcapCellsElement>((int)(this.NumHcapCells>10?10:this.NumHcapCells));
				for(int i = 0; i < 10 && i < this.NumHcapCells; i++)
				{
					HcapCellsElement hcapCellsElement = new HcapCellsElement();
					hcapCellsElement.Decode( frame, cursor, context );
					hcapCells.Add(hcapCellsElement);
	            }
				this.HcapCells = new ReadOnlyCollection<HcapCellsElement>(hcapCells);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		#endregion
	}
	#endregion
}
