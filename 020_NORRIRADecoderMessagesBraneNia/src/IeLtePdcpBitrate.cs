using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;

// Created by EMPSL


namespace NORRIRA.Decoder.Messages.BraneNia
{
	// Embedded classes
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeLtePdcpBitrate
	{
		// IE members
		private IeTvpLength1_3 m_Length;
		private IeCollectionTime m_CollectionTime;
		private byte m_RbId;	// uint7
		private ushort m_NumberOfBlocks;	// uint16
		private uint m_NumberOfBits;	// uint32
	
		// Properties
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public IeTvpLength1_3 IeiLength
		{
			get
			{
				return m_Length;
			}
			internal set
			{
				m_Length = value;
			}
		}
	
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public IeCollectionTime CollectionTime
		{
			get
			{
				return m_CollectionTime;
			}
			internal set
			{
				m_CollectionTime = value;
			}
		}
	
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public byte RbId
		{
			get
			{
				return m_RbId;
			}
			internal set
			{
				m_RbId = value;
			}
		}
	
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public ushort NumberOfBlocks
		{
			get
			{
				return m_NumberOfBlocks;
			}
			internal set
			{
				m_NumberOfBlocks = value;
			}
		}
	
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public uint NumberOfBits
		{
			get
			{
				return (uint)(((System.Int32)m_NumberOfBits & -1));
			}
			internal set
			{
				m_NumberOfBits = value;
			}
		}
	
	
		// Methods
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			IeTvpLength1_3 Length= new IeTvpLength1_3();
			Length.Decode(frame, cursor, context);
			this.IeiLength = Length;
			cursor.PushBitLimit(Length.Length * 8);
			try
			{
				IeCollectionTime CollectionTime= new IeCollectionTime();
				CollectionTime.Decode(frame, cursor, context);
				this.CollectionTime = CollectionTime;
				RbId = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
				NumberOfBlocks = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				NumberOfBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	
	} // end IeLtePdcpBitrate
	
} // end namespace NORRIRA.Decoder.Messages.BraneNia
