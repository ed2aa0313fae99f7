using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Resources;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pctel
{
	/// <summary>
	/// Describes IeTwoByteDataBlockElement IE group
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTwoByteDataBlockElement
	{
		
		#region Public Enums
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets the value of Length
		/// </summary>
		public UInt16 Length
		{
			get
			{
				return this.m_Length;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeTwoByteDataBlockElement.Length)>
				//</DbgLogExceptionBlock(IeTwoByteDataBlockElement.Length)>
				
				this.m_Length = value;
			}
		}


		/// <summary>
		/// Gets the value of Status
		/// </summary>
		public UInt16 Status
		{
			get
			{
				return this.m_Status;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeTwoByteDataBlockElement.Status)>
				//</DbgLogExceptionBlock(IeTwoByteDataBlockElement.Status)>
				
				this.m_Status = value;
			}
		}


		/// <summary>
		/// Gets the value of Reserved
		/// </summary>
		public UInt32 Reserved
		{
			get
			{
				return this.m_Reserved;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeTwoByteDataBlockElement.Reserved)>
				//</DbgLogExceptionBlock(IeTwoByteDataBlockElement.Reserved)>
				
				this.m_Reserved = value;
			}
		}


		/// <summary>
		/// Gets the value of NumberOfDataBlocks
		/// </summary>
		public UInt16 NumberOfDataBlocks
		{
			get
			{
				return this.m_NumberOfDataBlocks;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeTwoByteDataBlockElement.NumberOfDataBlocks)>
				//</DbgLogExceptionBlock(IeTwoByteDataBlockElement.NumberOfDataBlocks)>
				
				this.m_NumberOfDataBlocks = value;
			}
		}


		/// <summary>
		/// Gets the value of DataBlocks
		/// </summary>
		public ReadOnlyCollection<Int16> DataBlocks
		{
			get
			{
				//<DbgLogExceptionBlock(IeTwoByteDataBlockElement.DataBlocks)>
				if ((this.m_dataBlocks == null))
				{
					this.m_dataBlocks = new ReadOnlyCollection<Int16>(new List<Int16>());
				}
				return this.m_dataBlocks;
				//</DbgLogExceptionBlock(IeTwoByteDataBlockElement.DataBlocks)>
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeTwoByteDataBlockElement.DataBlocks)>
				this.m_dataBlocks = value;
				//</DbgLogExceptionBlock(IeTwoByteDataBlockElement.DataBlocks)>
			}
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Decode(frame, cursor, DecoderContext context, not used)
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//<DbgLogExceptionBlock(IeTwoByteDataBlockElement.Decode)>
			/* Length */
			this.Length = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* Status */
			this.Status = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* Reserved */
			this.Reserved = (UInt32)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			
			/* NumberOfDataBlocks */
			this.NumberOfDataBlocks = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			List<Int16> dataBlocks = new List<Int16>((this.NumberOfDataBlocks > m_DataBlocksMax) ? m_DataBlocksMax : this.NumberOfDataBlocks);
			for (Int32 i = 0; (i < 65536 && (i < this.NumberOfDataBlocks && cursor.BitsLeft > 0)); i++)
			{
				dataBlocks.Add((Int16)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor)));
			}
			this.DataBlocks = new ReadOnlyCollection<Int16>(dataBlocks);
			//</DbgLogExceptionBlock(IeTwoByteDataBlockElement.Decode)>
		}
		#endregion
		
		
		#region Private Data
		
		private UInt16 m_Length;
		
		private UInt16 m_Status;
		
		private UInt32 m_Reserved;
		
		private UInt16 m_NumberOfDataBlocks;
		
		private const Int32 m_DataBlocksMax = 65536;
		
		private ReadOnlyCollection<Int16> m_dataBlocks;
		#endregion
	}
}
