using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Drt
{
	/// <summary>
	/// This class represents the IE (information element) UL-MAP MIMO UL Enhanced IE.
	/// It has the following fields as defined by ulmap_mimo_ul_enhanced_ie in the Radyne Sentinel-ICD.
	/// Cid (ushort)
	///	Uiuc (ushort)
	///	Extended2Uiuc (ushort)
	///	Length (ushort)
	///	NumAssign (ushort)
	///	numberOfBurstAssignEnhanced (ushort)
	///	BurstAssignEnhancedList (ReadOnlyCollection&lt;IeUlMapBurstAssignEnhanced&gt;)
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapMimoUlEnhancedIe
	{
		private ushort bcc;
		
		private ushort bcd;
		
		private ushort bce;
		
		private ushort bcf;
		
		private ushort bcg;
		
		private ushort bch;
		
		private ReadOnlyCollection<IeUlMapBurstAssignEnhanced> m_burstAssignEnhancedList;
		
		/// <summary>
		/// Gets the Cid.
		/// </summary>
		/// <value>
		/// The connection identifier (uint16).
		/// </value>
		public ushort Cid
		{
			get
			{
				return bcc;
			}
			internal set
			{
				bcc = value;
			}
		}
		
		/// <summary>
		/// Gets the Uiuc.
		/// </summary>
		/// <value>
		/// The system-defined interval usage code (uint8).<br/>
		/// Some possible Uiuc values are:
		/// <list type="bullet">
		/// <item>
		/// <description>FechNoFDD (0).</description>
		/// </item>
		/// <item>
		/// <description>FechFDD (3).</description>
		/// </item>
		/// <item>
		/// <description>FastFeedbackRegion (4).</description>
		/// </item>
		/// <item>
		/// <description>Extended Uiuc (14).</description>
		/// </item>
		/// <item>
		/// <description>Extended-2 Uiuc (15).</description>
		/// </item>
		/// </list>
		/// </value>
		public ushort Uiuc
		{
			get
			{
				return bcd;
			}
			internal set
			{
				bcd = value;
			}
		}
		
		/// <summary>
		/// Gets the Extended2Uiuc.
		/// </summary>
		/// <value>
		/// The system-defined interval usage code (uint8).<br/>
		/// Some possible Extended-2 Uiuc values are:
		/// <list type="bullet">
		/// <item>
		/// <description>DiversityBurstAllocInTheUplink (25).</description>
		/// </item>
		/// </list>
		/// </value>
		public ushort Extended2Uiuc
		{
			get
			{
				return bce;
			}
			internal set
			{
				bce = value;
			}
		}
		
		/// <summary>
		/// Gets the Length.
		/// </summary>
		/// <value>
		/// The length of the UL-MAP message (uint16).
		/// </value>
		public ushort Length
		{
			get
			{
				return bcf;
			}
			internal set
			{
				bcf = value;
			}
		}
		
		/// <summary>
		/// Gets the NumAssign.
		/// </summary>
		/// <value>
		/// NA (uint16).
		/// </value>
		public ushort NumAssign
		{
			get
			{
				return bcg;
			}
			internal set
			{
				bcg = value;
			}
		}
		
		/// <summary>
		/// Gets the numberOfBurstAssignEnhanced.
		/// </summary>
		/// <value>
		/// NA (uint16).
		/// </value>
		public ushort numberOfBurstAssignEnhanced
		{
			get
			{
				return bch;
			}
			internal set
			{
				bch = value;
			}
		}
		
		/// <summary>
		/// Gets the BurstAssignEnhancedList.
		/// </summary>
		/// <value>
		/// UL-MAP Burst Assignment Enhanced.<br/> 
		/// Specific data of each burst allocation, without including the Extended-UIUC fields, FCID fields and Regions.
		/// </value>
		public ReadOnlyCollection<IeUlMapBurstAssignEnhanced> BurstAssignEnhancedList
		{
			get
			{
				if ( m_burstAssignEnhancedList == null )
				{
					m_burstAssignEnhancedList = new ReadOnlyCollection<IeUlMapBurstAssignEnhanced>(new List<IeUlMapBurstAssignEnhanced>());
				}
				return m_burstAssignEnhancedList;
			}
			internal set
			{
				m_burstAssignEnhancedList = value;
			}
		}
		
		/// <summary>
		/// Decode() is used to decode this IeUlMapMimoUlEnhancedIe message from the bit stream.
		/// The decoded contents are exposed to the message's public properties.
		/// </summary>
		/// <param name="frame">Radyne device-decoded UDP Data Frame</param>
		/// <param name="cursor">Pointer to the next unread word relative to the actual captured packets</param>
		/// <param name="context">Context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			Extended2Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			NumAssign = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			numberOfBurstAssignEnhanced = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			int capacity = (numberOfBurstAssignEnhanced <= 65536) ? (int) numberOfBurstAssignEnhanced : 65536;
			List<IeUlMapBurstAssignEnhanced> genericList = new System.Collections.Generic.List<IeUlMapBurstAssignEnhanced>(capacity);
			
			for(int iLoop = 0; iLoop < numberOfBurstAssignEnhanced; ++iLoop)
			{
				IeUlMapBurstAssignEnhanced list = new IeUlMapBurstAssignEnhanced();
				list.Decode(frame, cursor, context);
				genericList.Add(list);
			}
			BurstAssignEnhancedList = new ReadOnlyCollection<IeUlMapBurstAssignEnhanced>(genericList);
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public IeUlMapMimoUlEnhancedIe()
		{
		}
	}
}
