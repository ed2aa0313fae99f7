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
	/// Class to represent UplinkDPCCH_TVP (20917)
	/// </summary> 
	[DisplayName("Uplink DPCCH")]
	[MessageAttribute((MessageIdentity) 20917)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[ParentMessageAttribute(1793, typeof(TvpPhyMessage))]
	public class TvpUplinkDpcch : TvpPhyMessage
	{
	    #region "  Members "
		
		/*
		TPC
		Range: 0x0000-0xffff
		Unit:
	
		*/
		private ushort m_tpc;
		
		/*
		FBI
		Range: 0x0000-0xffff
		Unit:
	
		*/
		private ushort m_fbi;
		
		/*
		ActiveSlotMask
		Range: 0x0000-0xffff
		Unit:
	
		*/
		private ushort m_activeSlotMask;
	    #endregion
		// define an identify message method for client use
	    protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame 
	    	data, MessageIdentificationContext context)
		{
			 
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpUplinkDpcch));
		}
	
		// define a create message method for client use
	    protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			 
			return new TvpUplinkDpcch(identity, data);
		}
		// define a constructor for client use
		protected TvpUplinkDpcch(MessageIdentity identity, Frame data):base(identity, data)
		{ 
			 
		}
		#region "  Properties "
		/// <summary>
		/// TPC
		/// </summary>
		/// <value>
		/// Range: 0x0000-0xffff
		/// Unit: 
		/// </value>
		public ushort TPC
		{
		    get { return m_tpc; }
		    internal set { m_tpc = value; }
		}
		/// <summary>
		/// FBI
		/// </summary>
		/// <value>
		/// Range: 0x0000-0xffff
		/// Unit: 
		/// </value>
		public ushort FBI
		{
		    get { return m_fbi; }
		    internal set { m_fbi = value; }
		}
		/// <summary>
		/// ActiveSlotMask
		/// </summary>
		/// <value>
		/// Range: 0x0000-0xffff
		/// Unit: 
		/// </value>
		public ushort ActiveSlotMask
		{
		    get { return m_activeSlotMask; }
		    internal set { m_activeSlotMask = value; }
		}
		#endregion
		/// <summary>
		/// Method to decode the message
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    base.DecodeMessage(frame, cursor, context);
		    TPC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		    FBI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		    ActiveSlotMask = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
