using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using DecoderContext = NORRIRA.Decoder.Framework.DecoderContext;
using HierarchyManager = NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager;
using MessageIdentificationContext = NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Class to represent TuningTrackingEvents_TVP (20920)
	/// </summary> 
	[DisplayName("Tuning/Tracking Events")]
	[MessageAttribute((MessageIdentity) 20920)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[ParentMessageAttribute(1549, typeof(TvpPhyMessage))]
	public class TvpTuningTrackingEvents : TvpPhyMessage
	{
	    #region "  Members "
		
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TFElement 
		{
			private ReadOnlyCollection<ushort> m_power;
			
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
			///  The five power values of this element
			/// </summary> 
			public ReadOnlyCollection<ushort> Power
			{
				get
				{
            		if (m_power == null)
					{
						m_power = new ReadOnlyCollection<ushort>(new List<ushort>());
					}
            		return m_power;
        		}
				
				internal set
				{
            		m_power = value;
        		}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			    SlotOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			    QChipOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			    List<ushort> tempPower = new List<ushort>(5);
			
			    for(int i=0; i<5; i++) 
			    {
			        tempPower.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			    }
			    Power = new ReadOnlyCollection<ushort>(tempPower);
			}
		}
		
		/*
		Event
		Range: 0x0000-0xffff
		Unit: 
	
		*/
		private ushort m_event;
		
		/*
		CellIdScramblingCode
		Range: 0x0000-0xffff
		Unit: 
		*/
		private ushort m_cellIdScramblingCode;
		
		/*
		CellIdUARFCN
		Range: 0x0000-0xffff
		Unit: 
		*/
		private ushort m_cellIdUarfcn;
		
		/*
		NumberOfActiveFingers
		Range: 0x0000-0xffff
		Unit: 
		*/
		private ushort m_numberOfActiveFingers;
		private ReadOnlyCollection<TvpTuningTrackingEvents.TFElement> m_tF;
	    #endregion
		// define an identify message method for client use
	    protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame 
	    	data, MessageIdentificationContext context)
		{
			 
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpTuningTrackingEvents));
		}
	
		// define a create message method for client use
	    protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			 
			return new TvpTuningTrackingEvents(identity, data);
		}
		// define a constructor for client use
		protected TvpTuningTrackingEvents(MessageIdentity identity, Frame data):base(identity, data)
		{ 
			 
		}
		#region "  Properties "
		/// <summary>
		/// Event
		/// </summary>
		/// <value>
		/// Range: 0x0000-0xffff
		/// Unit: 
		/// </value>
		public ushort Event
		{
		    get { return m_event; }
		    internal set { m_event = value; }
		}
		/// <summary>
		/// CellIdScramblingCode
		/// </summary>
		/// <value>
		/// Range: 0x0000-0xffff
		/// Unit: 
		/// </value>
		public ushort CellIdScramblingCode
		{
		    get { return m_cellIdScramblingCode; }
		    internal set { m_cellIdScramblingCode = value; }
		}
		/// <summary>
		/// CellIdUARFCN
		/// </summary>
		/// <value>
		/// Range: 0x0000-0xffff
		/// Unit: 
		/// </value>
		public ushort CellIdUARFCN
		{
		    get { return m_cellIdUarfcn; }
		    internal set { m_cellIdUarfcn = value; }
		}
		/// <summary>
		/// NumberOfActiveFingers
		/// </summary>
		/// <value>
		/// Range: 0x0000-0xffff
		/// Unit: 
		/// </value>
		public ushort NumberOfActiveFingers
		{
		    get { return m_numberOfActiveFingers; }
		    internal set { m_numberOfActiveFingers = value; }
		}
		/// <summary>
		///  The three TF elements of this message
		/// </summary> 
		public ReadOnlyCollection<TvpTuningTrackingEvents.TFElement> TF
		{
			get
			{
            	if (m_tF == null)
				{
					m_tF = new ReadOnlyCollection<TvpTuningTrackingEvents.TFElement>(new List<TvpTuningTrackingEvents.TFElement>());
				}	
            	return m_tF;
        	}
			
			internal set
			{
            	m_tF = value;
        	}
		}
		#endregion
		/// <summary>
		/// Method to decode the message
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    base.DecodeMessage(frame, cursor, context);
		    Event = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		    CellIdScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		    CellIdUARFCN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		    NumberOfActiveFingers = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		
		    List<TFElement> tempTF = new List<TFElement>(3);
		
		    for (int i = 0; i < 3; i++)
		    {
		        TFElement thisTFElement = new TFElement();
		        thisTFElement.Decode(frame, cursor, context);
		        tempTF.Add(thisTFElement);
		    }
		
		    TF = new ReadOnlyCollection<TFElement>(tempTF);
		}
	}
}
