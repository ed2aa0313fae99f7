using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Information element RLC_TvpMeasurementReportFormat5
	/// </summary>
	[Serializable]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public class IeRLC_TvpMeasurementReportFormat5
	{
		//======================================================================
		/// <summary>
		/// Field UARFCN
		/// Mandatory field
		/// </summary>
		private ushort m_uarfcn;
		/// <summary>
		/// Field UARFCN
		/// Mandatory field
		/// </summary>
		public ushort UARFCN
		{
			get
			{
				return this.m_uarfcn;
			}
			internal set
			{
				this.m_uarfcn = value;
			}
		}// end of property UARFCN

		//======================================================================
		/// <summary>
		/// Field Rssi
		/// Mandatory field
		/// </summary>
		private sbyte m_rssi;
		/// <summary>
		/// Field Rssi
		/// Mandatory field
		/// </summary>
		public sbyte Rssi
		{
			get
			{
				return this.m_rssi;
			}
			internal set
			{
				this.m_rssi = value;
			}
		}// end of property Rssi

		//======================================================================
		/// <summary>
		/// Field Neighbors
		/// Mandatory repeatable field, each element in the list is a NeighborsElement
		/// </summary>
		private ReadOnlyCollection<NeighborsElement> m_neighbors;
		/// <summary>
		/// Field Neighbors
		/// Mandatory repeatable field, each element in the list is a NeighborsElement
		/// </summary>
		public ReadOnlyCollection<NeighborsElement> Neighbors
		{
			get
			{
				if (this.m_neighbors == null)
				{
					this.m_neighbors = new ReadOnlyCollection<NeighborsElement>(new List<NeighborsElement>());
				}

				return this.m_neighbors;
			}
			internal set
			{
				this.m_neighbors = value;
			}
		}// end of property Neighbors

		//======================================================================
		/// <summary>
		/// Decode a IeRLC_TvpMeasurementReportFormat5 from a binary frame
		/// </summary>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		/// <param name="IeiLength"> The total length of data for this Ie, in bytes. </param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)
		{
			//limit bits as specfied by this IE
			cursor.PushBitLimit(IeiLength*8);
			try
			{
				this.UARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				if (this.UARFCN < 42 || this.UARFCN > 16383)
				{
					context.AddRangeFaultWarning("UARFCN", this.UARFCN, "42..16383", cursor.BitPosition-16, cursor.BitPosition-1);
				}

				this.Rssi = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

				//parse up to 32 neighbors while at least 32 bits remain
				List<NeighborsElement> lstneighbors = new List<NeighborsElement>(32);
				for (int i1 = 0; i1 < 32 && cursor.BitsLeft >= 32; ++i1)
				{
					NeighborsElement inner_Neighbors = new NeighborsElement();
					inner_Neighbors.Decode(frame, cursor, context);
					lstneighbors.Add(inner_Neighbors);
				}
				this.Neighbors = new ReadOnlyCollection<NeighborsElement>(lstneighbors);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}// end of method Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)

		//======================================================================
		/// <summary>
		/// Element NeighborsElement
		/// </summary>
		[Serializable]
		[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
		public class NeighborsElement
		{
			//======================================================================
			/// <summary>
			/// Field cellType
			/// Mandatory field
			/// </summary>
			private IeTvpCellType m_cellType;
			/// <summary>
			/// Field cellType
			/// Mandatory field
			/// </summary>
			public IeTvpCellType cellType
			{
				get
				{
					return this.m_cellType;
				}
				internal set
				{
					this.m_cellType = value;
				}
			}// end of property cellType

			//======================================================================
			/// <summary>
			/// Field ScramblingCode
			/// Mandatory field
			/// </summary>
			private ushort m_scramblingCode;
			/// <summary>
			/// Field ScramblingCode
			/// Mandatory field
			/// </summary>
			public ushort ScramblingCode
			{
				get
				{
					return this.m_scramblingCode;
				}
				internal set
				{
					this.m_scramblingCode = value;
				}
			}// end of property ScramblingCode

			//======================================================================
			/// <summary>
			/// Field Rscp
			/// Mandatory field
			/// </summary>
			private IeRscpValue8Bit m_rscp;
			/// <summary>
			/// Field Rscp
			/// Mandatory field
			/// </summary>
			public IeRscpValue8Bit Rscp
			{
				get
				{
					return this.m_rscp;
				}
				internal set
				{
					this.m_rscp = value;
				}
			}// end of property Rscp

			//======================================================================
			/// <summary>
			/// Field EcNo
			/// Mandatory field
			/// </summary>
			private IeEcNoValue8Bit m_ecNo;
			/// <summary>
			/// Field EcNo
			/// Mandatory field
			/// </summary>
			public IeEcNoValue8Bit EcNo
			{
				get
				{
					return this.m_ecNo;
				}
				internal set
				{
					this.m_ecNo = value;
				}
			}// end of property EcNo

			//======================================================================
			/// <summary>
			/// Decode a NeighborsElement from a binary frame
			/// </summary>
			/// <param name="frame"></param>
			/// <param name="cursor"></param>
			/// <param name="context"></param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeTvpCellType inner_cellType = new IeTvpCellType();
				inner_cellType.Decode(frame, cursor, context);
				this.cellType = inner_cellType;
				this.ScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				IeRscpValue8Bit inner_Rscp = new IeRscpValue8Bit();
				inner_Rscp.Decode(frame, cursor, context);
				this.Rscp = inner_Rscp;
				IeEcNoValue8Bit inner_EcNo = new IeEcNoValue8Bit();
				inner_EcNo.Decode(frame, cursor, context);
				this.EcNo = inner_EcNo;
			}// end of method Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		}// End of class NeighborsElement
	}// End of class IeRLC_TvpMeasurementReportFormat5
}// namespace NORRIRA.Decoder.Messages.BraneNia
