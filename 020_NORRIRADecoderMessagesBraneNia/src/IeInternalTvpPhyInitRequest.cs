using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.BraneNia {
  #region IeInternalTvpPhyInitRequest

  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeInternalTvpPhyInitRequest
	{

		private UInt16 m_testCodeNumber;
		public UInt16 testCodeNumber
		{
			get
			{
				return this.m_testCodeNumber;
			}

			internal set
			{
				this.m_testCodeNumber = value;
			}
		}

		private UInt16 m_dataLen;
		public UInt16 dataLen
		{
			get
			{
				return this.m_dataLen;
			}

			internal set
			{
				this.m_dataLen = value;
			}
		}

		private UInt16 m_arguments;
		public UInt16 arguments
		{
			get
			{
				return this.m_arguments;
			}

			internal set
			{
				this.m_arguments = value;
			}
		}

		private UInt32 m_dataByteSize;
		public UInt32 dataByteSize
		{
			get
			{
				return this.m_dataByteSize;
			}

			internal set
			{
				this.m_dataByteSize = value;
			}
		}

		private Byte m_dataIDType;
		public Byte dataIDType
		{
			get
			{
				return this.m_dataIDType;
			}

			internal set
			{
				this.m_dataIDType = value;
			}
		}

		private UInt16 m_noOfDataElems;
		public UInt16 noOfDataElems
		{
			get
			{
				return this.m_noOfDataElems;
			}

			internal set
			{
				this.m_noOfDataElems = value;
			}
		}

		private UInt16 m_id;
		public UInt16 Id
		{
			get
			{
				return this.m_id;
			}

			internal set
			{
				this.m_id = value;
			}
		}

		private IeTvpContentArray m_contents;
		public IeTvpContentArray Contents
		{
			get
			{
				return this.m_contents;
			}

			internal set
			{
				this.m_contents = value;
			}
		}

		/// <summary>
		/// Decode the data defined by this class. 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.testCodeNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.dataLen = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.arguments = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.dataByteSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.dataIDType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.noOfDataElems = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Id = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			var x_Contents = new IeTvpContentArray();
			x_Contents.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
			this.Contents = x_Contents;
		}

	}

#endregion

}
