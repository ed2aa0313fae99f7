/*
 * Decodes a measurement result record from frame data into five single-byte values and two nested
 * level and quality elements. Decode reads each field in turn through the one cursor it is given,
 * so the order of the reads fixes the layout it expects. The nested elements decode themselves
 * from that same cursor, and reading of the remaining bytes resumes only after they return.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_DED_ENH_MEAS_RESULT
	{
		private byte m_valid;
		private byte m_dtxUsed;
		private IeT_RXLEV m_rxLev;
		private IeT_RXQUAL m_rxQual;
		private byte m_meanBep;
		private byte m_cvBep;
		private byte m_numReceivedBlocks;
		public byte valid
		{
			get
			{
				return m_valid;
			}
			internal set
			{
				m_valid = value;
			}
		}
		public byte dtxUsed
		{
			get
			{
				return m_dtxUsed;
			}
			internal set
			{
				m_dtxUsed = value;
			}
		}
		public IeT_RXLEV rxLev
		{
			get
			{
				return m_rxLev;
			}
			internal set
			{
				m_rxLev = value;
			}
		}
		public IeT_RXQUAL rxQual
		{
			get
			{
				return m_rxQual;
			}
			internal set
			{
				m_rxQual = value;
			}
		}
		public byte meanBep
		{
			get
			{
				return m_meanBep;
			}
			internal set
			{
				m_meanBep = value;
			}
		}
		public byte cvBep
		{
			get
			{
				return m_cvBep;
			}
			internal set
			{
				m_cvBep = value;
			}
		}
		public byte numReceivedBlocks
		{
			get
			{
				return m_numReceivedBlocks;
			}
			internal set
			{
				m_numReceivedBlocks = value;
			}
		}
		/// <summary>
		/// The order here must match the data: valid and dtxUsed, then level, then quality, then
		/// the three trailing bytes.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			valid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			dtxUsed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// A fresh IeT_RXLEV is built on each call and assigned only after its own Decode
			// returns, so rxLev is replaced rather than updated in place.
			IeT_RXLEV level = new IeT_RXLEV();
			level.Decode(frame, cursor, context);
			rxLev = level;
			IeT_RXQUAL quality = new IeT_RXQUAL();
			quality.Decode(frame, cursor, context);
			rxQual = quality;
			// These three bytes follow the quality element; reading them any earlier would take
			// them from the wrong position.
			meanBep = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cvBep = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			numReceivedBlocks = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
