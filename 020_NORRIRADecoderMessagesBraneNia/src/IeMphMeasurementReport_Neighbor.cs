namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System.Collections.ObjectModel;
	
	
	/// <summary>
	/// Wrapper for IeMphMeasurementReport_Neighbor
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMphMeasurementReport_Neighbor
	{
		/// <summary>
		/// Decoded value for IeiLength
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 m_ieiLength;
		
		/// <summary>
		/// Decoded value for Neighbors
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<NeighborsElement> m_neighbors;
		
		/// <summary>
		/// Read-only property exposing decoded value for IeiLength
		/// </summary>
		public IeTvpLength1_3 IeiLength
		{
			get
			{
				return this.m_ieiLength;
			}
			internal set
			{
				this.m_ieiLength = value;
			}
		}
		
		/// <summary>
		/// Read-only property exposing decoded value for Neighbors
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<IeMphMeasurementReport_Neighbor.NeighborsElement> Neighbors
		{
			get
			{
				if ((m_neighbors == null))
				{
					m_neighbors = new System.Collections.ObjectModel.ReadOnlyCollection<NeighborsElement>(new System.Collections.Generic.List<NeighborsElement>());
				}
				return m_neighbors;
			}
			internal set
			{
				this.m_neighbors = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 length = new NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3();
			length.Decode(frame, cursor, context);
			this.IeiLength = length;
			cursor.PushBitLimit((length.Length * 8));
			try
			{
				System.Collections.Generic.List<IeMphMeasurementReport_Neighbor.NeighborsElement> neighbors = new System.Collections.Generic.List<IeMphMeasurementReport_Neighbor.NeighborsElement>(32);
				int index = 0;
				for (
				; ((index < 32) 
							&& (15 < cursor.BitsLeft)); 
				)
				{
					NeighborsElement neighbor = new NeighborsElement();
					neighbor.Decode(frame, cursor, context);
					neighbors.Add(neighbor);
					index = (index + 1);
				}
				this.Neighbors = new System.Collections.ObjectModel.ReadOnlyCollection<IeMphMeasurementReport_Neighbor.NeighborsElement>(neighbors);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		
		/// <summary>
		/// Wrapper for Neighbors
		/// </summary>
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class NeighborsElement
		{
			/// <summary>
			/// Decoded value for RxLev
			/// </summary>
			private IeSignalStrengthValue8Bit m_rxLev;
			
			/// <summary>
			/// Decoded value for OptionalincludedInMesurementReport
			/// </summary>
			private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_optionalincludedInMesurementReport;
			
			/// <summary>
			/// Decoded value for bsic
			/// </summary>
			private IeBsic_7Bit m_bsic;
			
			/// <summary>
			/// Read-only property exposing decoded value for RxLev
			/// </summary>
			public IeSignalStrengthValue8Bit RxLev
			{
				get
				{
					return this.m_rxLev;
				}
				internal set
				{
					this.m_rxLev = value;
				}
			}
			
			/// <summary>
			/// Read-only property exposing decoded value for OptionalincludedInMesurementReport
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalincludedInMesurementReport
			{
				get
				{
					return this.m_optionalincludedInMesurementReport;
				}
				internal set
				{
					this.m_optionalincludedInMesurementReport = value;
				}
			}
			
			/// <summary>
			/// Read-only property exposing decoded value for bsic
			/// </summary>
			public IeBsic_7Bit bsic
			{
				get
				{
					return this.m_bsic;
				}
				internal set
				{
					this.m_bsic = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeSignalStrengthValue8Bit rxLev = new IeSignalStrengthValue8Bit();
				rxLev.Decode(frame, cursor, context);
				this.RxLev = rxLev;

				if ((1u == NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)))
				{
					NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE included = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
					included.Decode(frame, cursor, context);
					this.OptionalincludedInMesurementReport = included;
				}
				IeBsic_7Bit bsicValue = new IeBsic_7Bit();
				bsicValue.Decode(frame, cursor, context);
				this.bsic = bsicValue;
			}
		}
	}
}
