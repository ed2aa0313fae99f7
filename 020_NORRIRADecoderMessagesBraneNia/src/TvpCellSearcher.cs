using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using DecoderContext = NORRIRA.Decoder.Framework.DecoderContext;
using HierarchyManager = NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager;
using MessageIdentificationContext = NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Class to represent CellSearcher_TVP (20906)
	/// </summary> 
	[DisplayName("Cell Searcher")]
	[MessageAttribute((MessageIdentity) 20906)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[ParentMessageAttribute(1538, typeof(TvpPhyMessage))]
	public class TvpCellSearcher : TvpPhyMessage
	{
	    #region "  Members "
		
		/*
		CodeGroup
		Range: 0x0000-0xffff
		Unit:
	
		*/
		private ushort m_codeGroup;
		/*
		PrimaryScramblingCode
		Range: 0x0000-0xffff
		Unit:
	
		*/
		private ushort m_primaryScramblingCode;
		/*
		SlotOffset
		Range: 0x0000-0xffff
		Unit:
	
		*/
		private ushort m_slotOffset;
		/*
		QChipOffset
		Range: 0x0000-0xffff
		Unit:
	
		*/
		private ushort m_qChipOffset;
		
		/*
		CandidateMetric
		Range: 0x0000-0xffff
		Unit:
	
		*/
		private ushort m_candidateMetric;
	    #endregion
		// define an identify message method for client use
	    protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame 
	    	data, MessageIdentificationContext context)
		{
			 
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpCellSearcher));
		}
	
		// define a create message method for client use
	    protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			 
			return new TvpCellSearcher(identity, data);
		}
		#region "  Properties "
		/// <summary>
		/// CodeGroup
		/// </summary>
		/// <value>
		/// Range: 0x0000-0xffff
		/// Unit: 
		/// </value>
		public ushort CodeGroup
		{
		    get { return m_codeGroup; }
		    internal set { m_codeGroup = value; }
		}
		/// <summary>
		/// PrimaryScramblingCode
		/// </summary>
		/// <value>
		/// Range: 0x0000-0xffff
		/// Unit: 
		/// </value>
		public ushort PrimaryScramblingCode
		{
		    get { return m_primaryScramblingCode; }
		    internal set { m_primaryScramblingCode = value; }
		}
		/// <summary>
		/// SlotOffset
		/// </summary>
		/// <value>
		/// Range: 0x0000-0xffff
		/// Unit: 
		/// </value>
		public ushort SlotOffset
		{
		    get { return m_slotOffset; }
		    internal set { m_slotOffset = value; }
		}
		/// <summary>
		/// QChipOffset
		/// </summary>
		/// <value>
		/// Range: 0x0000-0xffff
		/// Unit: 
		/// </value>
		public ushort QChipOffset
		{
		    get { return m_qChipOffset; }
		    internal set { m_qChipOffset = value; }
		}
		/// <summary>
		/// CandidateMetric
		/// </summary>
		/// <value>
		/// Range: 0x0000-0xffff
		/// Unit: 
		/// </value>
		public ushort CandidateMetric
		{
		    get { return m_candidateMetric; }
		    internal set { m_candidateMetric = value; }
		}
		#endregion
		// define a constructor for client use
		protected TvpCellSearcher(MessageIdentity identity, Frame data):base(identity, data)
		{ 
			 
		}
		/// <summary>
		/// Method to decode the message
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    base.DecodeMessage(frame, cursor, context);
		    CodeGroup = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		    PrimaryScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		    SlotOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		    QChipOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		    CandidateMetric = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
