namespace NORRIRA.Decoder.Messages.BraneNia;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

/// <summary>
/// The cell global identity for the serving cell.
/// </summary>
[Serializable()]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public partial class IeTvpCellPRIBENIA
{
	private IeTvpLength1_3 m_ieiLength;
	private IeDummyIE m_optionalNoCell;
	private IeTvpCellPRIBENIA.TagCell m_optionalCell;

	// Accessors
	/// <summary>
	/// The length of the Cell CI
	/// </summary>
	public IeTvpLength1_3 IeiLength
	{
		get
		{
			return m_ieiLength;
		}
		internal set
		{
			m_ieiLength = value;
		}
	}

	/// <summary>
	/// <para>No cell available for 10.3.lf, 10.3.lh and 10.3.ld.</para><para>No cell information because of HPLMN not found (10.3.51).</para><para>No information available in cache for 10.3.1l.</para><para>No information about the Cell Identity available from the protocol stack.</para><para>Indecipherable incoming BCCH data prevents the protocol stack to provide neighbour cell description.</para>
	/// </summary>
	public IeDummyIE OptionalNoCell
	{
		get
		{
			return m_optionalNoCell;
		}
		internal set
		{
			m_optionalNoCell = value;
		}
	}

	/// <summary>
	/// Information about the serving cell
	/// </summary>
	public IeTvpCellPRIBENIA.TagCell OptionalCell
	{
		get
		{
			return m_optionalCell;
		}
		internal set
		{
			m_optionalCell = value;
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.IeiLength = new IeTvpLength1_3();
		this.IeiLength.Decode(frame, cursor, context);
		cursor.PushBitLimit(this.IeiLength.Length * 8);
		try
		{
			if (this.IeiLength.Length == 0)
			{
				this.OptionalNoCell = new IeDummyIE();
				this.OptionalNoCell.Decode(frame, cursor, context);
			}
			else
			{
				this.OptionalCell = new IeTvpCellPRIBENIA.TagCell();
				this.OptionalCell.Decode(frame, cursor, context);
			}
		}
		finally
		{
			cursor.PopBitLimit();
		}
	}

	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TagCell
	{
		private IeLocationAreaIdentification m_lai;
		private IeNasCellIdentity m_cellId;
		private byte? m_optionalRAC;

		/// <summary>
		/// Location and Area Identity
		/// </summary>
		public IeLocationAreaIdentification Lai
		{
			get
			{
				return m_lai;
			}
			internal set
			{
				m_lai = value;
			}
		}

		/// <summary>
		/// Cell Identity
		/// </summary>
		public IeNasCellIdentity CellId
		{
			get
			{
				return m_cellId;
			}
			internal set
			{
				m_cellId = value;
			}
		}

		/// <summary>
		/// Routing Area Code. Optional since 5.9.6
		/// </summary>
		public byte? OptionalRAC
		{
			get
			{
				return m_optionalRAC;
			}
			internal set
			{
				m_optionalRAC = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Lai = new IeLocationAreaIdentification();
			this.Lai.Decode(frame, cursor, context);
			CellId = new IeNasCellIdentity();
			CellId.Decode(frame, cursor, context);
			if (cursor.BitsLeft >= 8) {
			this.OptionalRAC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
}
		}
	}
}
