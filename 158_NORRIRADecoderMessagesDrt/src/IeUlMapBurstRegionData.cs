#region Auto Generated Code
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Drt
{
	/// <summary>
	/// UL Burst Region Message Data.
	/// DecoderId: drt
	/// ElementId:  2097
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapBurstRegionData
 {
		private System.UInt16 m_slotOffset;
		/// <summary>
		/// TLV SlotOffset, DataType:ushort.
		/// Slot Offset
		/// </summary>
		public System.UInt16 SlotOffset
		{ get
			{ return this.m_slotOffset; }
			internal set
			{ this.m_slotOffset = value; }
		}
		
		private System.UInt16 m_slotDuration;
		/// <summary>
		/// TLV SlotDuration, DataType:ushort.
		/// Slot Duration
		/// </summary>
		public System.UInt16 SlotDuration
		{ get
			{ return this.m_slotDuration; }
			internal set
			{ this.m_slotDuration = value; }
		}
		
		private System.UInt16 m_numUsers;
		/// <summary>
		/// TLV NumUsers, DataType:ushort.
		/// Number of users
		/// </summary>
		public System.UInt16 NumUsers
		{ get
			{ return this.m_numUsers; }
			internal set
			{ this.m_numUsers = value; }
		}
		
		private System.UInt16 m_numberOfUserData;
		/// <summary>
		/// TLV numberOfUserData, DataType:ushort.
		/// UL Map User Data Parse Length - used for padding control
		/// </summary>
		public System.UInt16 numberOfUserData
		{ get
			{ return this.m_numberOfUserData; }
			internal set
			{ this.m_numberOfUserData = value; }
		}
		
		private ReadOnlyCollection<IeUlMapUserData> m_userDataList;
		/// <summary>
		/// TLV UserDataList, DataType:ReadOnlyCollection<IeUlMapUserData>.
		/// UL Map User Data List
		/// </summary>
		public ReadOnlyCollection<IeUlMapUserData> UserDataList
		{
			get {
				if (this.m_userDataList == null)
					this.m_userDataList = new ReadOnlyCollection<IeUlMapUserData>(new List<IeUlMapUserData>());
				
				return this.m_userDataList;
			}
			internal set {
				this.m_userDataList = value;
			}
		}
		
		/// <summary>
		/// Decode method for IeUlMapBurstRegionData instance
		/// </summary>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.SlotOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SlotDuration = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.NumUsers = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.numberOfUserData = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapUserData> list;
			if (this.numberOfUserData <= 65536)
				list = new List<IeUlMapUserData>(this.numberOfUserData);
				else
				list = new List<IeUlMapUserData>(65536);
			for (int i = 0; ((i < 65536) && (i < this.numberOfUserData)); i++)
			{
				IeUlMapUserData item = new IeUlMapUserData();
				item.Decode(frame, cursor, context);
				list.Add(item);
			}
			this.UserDataList = new ReadOnlyCollection<IeUlMapUserData>(list);
		}
	}
}
#endregion // Auto Generated Code
