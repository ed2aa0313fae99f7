#region Auto Generated Code
using System;

namespace NORRIRA.Decoder.Messages.Drt
{
	/// <summary>
	/// Message is sent by BSM to core for every preamble measurement
	/// DecoderId: drt
	/// ElementId:  2000
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePreambleMeasurement_v2
 {
		private System.Int16 m_preambleIndex;
		/// <summary>
		/// TLV PreambleIndex, DataType:short.
		/// Preamble PCI index
		/// </summary>
		public System.Int16 PreambleIndex
		{ get
			{ return this.m_preambleIndex; }
			internal set
			{ this.m_preambleIndex = value; }
		}
		
		private System.Int16 m_segmentIndex;
		/// <summary>
		/// TLV SegmentIndex, DataType:short.
		/// Segment index (0, 1, 2)
		/// </summary>
		public System.Int16 SegmentIndex
		{ get
			{ return this.m_segmentIndex; }
			internal set
			{ this.m_segmentIndex = value; }
		}
		
		private System.Byte m_preambleIndexDetected;
		/// <summary>
		/// TLV PreambleIndexDetected, DataType:byte.
		/// Preamble PCI detected flag
		/// </summary>
		public System.Byte PreambleIndexDetected
		{ get
			{ return this.m_preambleIndexDetected; }
			internal set
			{ this.m_preambleIndexDetected = value; }
		}
		
		private System.Int32 m_preambleIndexPower_x100;
		/// <summary>
		/// TLV PreambleIndexPower_x100, DataType:int.
		/// Measured preamble power (prior to any filtering operation or considerations)
		/// Unit is dBm
		/// </summary>
		public System.Int32 PreambleIndexPower_x100
		{ get
			{ return this.m_preambleIndexPower_x100; }
			internal set
			{ this.m_preambleIndexPower_x100 = value; }
		}
		
		private System.Int32 m_preambleIndexCinr_x100;
		/// <summary>
		/// TLV PreambleIndexCinr_x100, DataType:int.
		/// Measured preamble CINR (prior to any filtering operation or considerations)
		/// Unit is dB
		/// </summary>
		public System.Int32 PreambleIndexCinr_x100
		{ get
			{ return this.m_preambleIndexCinr_x100; }
			internal set
			{ this.m_preambleIndexCinr_x100 = value; }
		}
		
		private System.Int32 m_preambleIndexCfo;
		/// <summary>
		/// TLV PreambleIndexCfo, DataType:int.
		/// Measured preamble carrier frequency offset, Hz
		/// </summary>
		public System.Int32 PreambleIndexCfo
		{ get
			{ return this.m_preambleIndexCfo; }
			internal set
			{ this.m_preambleIndexCfo = value; }
		}
		
		private System.Int32 m_dlMapPilotCinr_x100;
		/// <summary>
		/// TLV DlMapPilotCinr_x100, DataType:int.
		/// Measured DL-MAP pilot CINR (prior to any filtering operation or considerations)
		/// Unit is dB
		/// </summary>
		public System.Int32 DlMapPilotCinr_x100
		{ get
			{ return this.m_dlMapPilotCinr_x100; }
			internal set
			{ this.m_dlMapPilotCinr_x100 = value; }
		}
		
		private System.Int32 m_delaySpread;
		/// <summary>
		/// TLV DelaySpread, DataType:int.
		/// Measured delay spread of the reported preamble, nsec
		/// </summary>
		public System.Int32 DelaySpread
		{ get
			{ return this.m_delaySpread; }
			internal set
			{ this.m_delaySpread = value; }
		}
		
		private System.Int32 m_absoluteDelay;
		/// <summary>
		/// TLV AbsoluteDelay, DataType:int.
		/// Measured absolute delaycfo of the reported preamble, nsec
		/// </summary>
		public System.Int32 AbsoluteDelay
		{ get
			{ return this.m_absoluteDelay; }
			internal set
			{ this.m_absoluteDelay = value; }
		}
		
		private System.Int16 m_samplesTaken;
		/// <summary>
		/// TLV SamplesTaken, DataType:short.
		/// The number of preamble samples taken per preamble (user selected) and per segment (1, 2, 3), where:
		///  1. All preambles share the same measurement configuration and thus the same number of samples
		///  2. The measurement configuration can be changed by the user per segment
		/// </summary>
		public System.Int16 SamplesTaken
		{ get
			{ return this.m_samplesTaken; }
			internal set
			{ this.m_samplesTaken = value; }
		}
		
		private System.Int32 m_preambleIndexCinrMean_x100;
		/// <summary>
		/// TLV PreambleIndexCinrMean_x100, DataType:int.
		/// Mean CINR
		/// Unit is dB
		/// </summary>
		public System.Int32 PreambleIndexCinrMean_x100
		{ get
			{ return this.m_preambleIndexCinrMean_x100; }
			internal set
			{ this.m_preambleIndexCinrMean_x100 = value; }
		}
		
		private System.Int32 m_preambleIndexCinrStdDev_x100;
		/// <summary>
		/// TLV PreambleIndexCinrStdDev_x100, DataType:int.
		/// Standard devition of CINR
		/// Unit is dB
		/// </summary>
		public System.Int32 PreambleIndexCinrStdDev_x100
		{ get
			{ return this.m_preambleIndexCinrStdDev_x100; }
			internal set
			{ this.m_preambleIndexCinrStdDev_x100 = value; }
		}
		
		/// <summary>
		/// Decode method for IePreambleMeasurement_v2 instance
		/// </summary>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.PreambleIndex = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.SegmentIndex = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.PreambleIndexDetected = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.PreambleIndexPower_x100 = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.PreambleIndexCinr_x100 = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.PreambleIndexCfo = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.DlMapPilotCinr_x100 = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.DelaySpread = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.AbsoluteDelay = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.SamplesTaken = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.PreambleIndexCinrMean_x100 = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.PreambleIndexCinrStdDev_x100 = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		}
	}
}
#endregion // Auto Generated Code
