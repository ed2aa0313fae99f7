#region Auto Generated Code
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Drt
{
	/// <summary>
	/// HARQ Sub-Map Pointer Message Data.
	/// DecoderId: drt
	/// ElementId:  2075
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDlMapHarqSubMapPointerData
 {
		private System.UInt16 m_amcDiuc;
		/// <summary>
		/// TLV AmcDiuc, DataType:ushort.
		/// The DIUC for Regular HARQ AMC burst regions and appended DL HARQ AMC/Diversity
		/// </summary>
		public System.UInt16 AmcDiuc
		{ get
			{ return this.m_amcDiuc; }
			internal set
			{ this.m_amcDiuc = value; }
		}
		
		private System.UInt16 m_numSlots;
		/// <summary>
		/// TLV NumSlots, DataType:ushort.
		/// The number of logical slots which are part of this node burst within the UL-MAP
		/// </summary>
		public System.UInt16 NumSlots
		{ get
			{ return this.m_numSlots; }
			internal set
			{ this.m_numSlots = value; }
		}
		
		private IeRepCodingIndType m_repCodingInd;
		/// <summary>
		/// TLV RepCodingInd, DataType:IeRepCodingIndType.
		/// The Repetition Coding indication.
		/// </summary>
		public IeRepCodingIndType RepCodingInd
		{ get
			{ return this.m_repCodingInd; }
			internal set
			{ this.m_repCodingInd = value; }
		}
		
		private IeMapVersionType m_mapVersion;
		/// <summary>
		/// TLV MapVersion, DataType:IeMapVersionType.
		/// The UL map version number
		/// </summary>
		public IeMapVersionType MapVersion
		{ get
			{ return this.m_mapVersion; }
			internal set
			{ this.m_mapVersion = value; }
		}
		
		private System.Byte m_idleUsersIncluded;
		/// <summary>
		/// TLV IdleUsersIncluded, DataType:byte.
		/// Indicates whether idle users are included in the UL-MAP
		/// </summary>
		public System.Byte IdleUsersIncluded
		{ get
			{ return this.m_idleUsersIncluded; }
			internal set
			{ this.m_idleUsersIncluded = value; }
		}
		
		private System.Byte m_sleepUsersIncluded;
		/// <summary>
		/// TLV SleepUsersIncluded, DataType:byte.
		/// Indicates whether sleeing users are included in the UL-MAP
		/// </summary>
		public System.Byte SleepUsersIncluded
		{ get
			{ return this.m_sleepUsersIncluded; }
			internal set
			{ this.m_sleepUsersIncluded = value; }
		}
		
		private IeCidMaskLengthType m_cidMaskLength;
		/// <summary>
		/// TLV CidMaskLength, DataType:IeCidMaskLengthType.
		/// CID Mask Length (MaskLength)
		/// </summary>
		public IeCidMaskLengthType CidMaskLength
		{ get
			{ return this.m_cidMaskLength; }
			internal set
			{ this.m_cidMaskLength = value; }
		}
		
		private System.UInt16 m_numberOfBitmap8Type;
		/// <summary>
		/// TLV numberOfBitmap8Type, DataType:ushort.
		/// numberOfBitmap8Type
		/// </summary>
		public System.UInt16 numberOfBitmap8Type
		{ get
			{ return this.m_numberOfBitmap8Type; }
			internal set
			{ this.m_numberOfBitmap8Type = value; }
		}
		
		private ReadOnlyCollection<IeBitmap8Type> m_bitmap8TypeList;
		/// <summary>
		/// TLV Bitmap8TypeList, DataType:ReadOnlyCollection<IeBitmap8Type>.
		/// </summary>
		public ReadOnlyCollection<IeBitmap8Type> Bitmap8TypeList
		{
			get {
				if (this.m_bitmap8TypeList == null)
					this.m_bitmap8TypeList = new ReadOnlyCollection<IeBitmap8Type>(new List<IeBitmap8Type>());
				
				return this.m_bitmap8TypeList;
			}
			internal set {
				this.m_bitmap8TypeList = value;
			}
		}
		
		/// <summary>
		/// Decode method for IeDlMapHarqSubMapPointerData instance
		/// </summary>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.AmcDiuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.NumSlots = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.RepCodingInd = new IeRepCodingIndType();
			this.RepCodingInd.Decode(frame, cursor, context);
			this.MapVersion = new IeMapVersionType();
			this.MapVersion.Decode(frame, cursor, context);
			this.IdleUsersIncluded = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SleepUsersIncluded = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.CidMaskLength = new IeCidMaskLengthType();
			this.CidMaskLength.Decode(frame, cursor, context);
			this.numberOfBitmap8Type = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeBitmap8Type> list;
			if (this.numberOfBitmap8Type <= 65536)
				list = new List<IeBitmap8Type>(this.numberOfBitmap8Type);
				else
				list = new List<IeBitmap8Type>(65536);
			for (int i = 0; ((i < 65536) && (i < this.numberOfBitmap8Type)); i++)
			{
				IeBitmap8Type item = new IeBitmap8Type();
				item.Decode(frame, cursor, context);
				list.Add(item);
			}
			this.Bitmap8TypeList = new ReadOnlyCollection<IeBitmap8Type>(list);
		}
	}
}
#endregion // Auto Generated Code
