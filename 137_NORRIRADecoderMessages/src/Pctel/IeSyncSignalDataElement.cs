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
	/// Describes IeSyncSignalDataElement IE group
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSyncSignalDataElement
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
				//<DbgLogExceptionBlock(IeSyncSignalDataElement.Length)>
				//</DbgLogExceptionBlock(IeSyncSignalDataElement.Length)>
				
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
				//<DbgLogExceptionBlock(IeSyncSignalDataElement.Status)>
				//</DbgLogExceptionBlock(IeSyncSignalDataElement.Status)>
				
				this.m_Status = value;
			}
		}


		/// <summary>
		/// Gets the value of DataMode
		/// </summary>
		public UInt16 DataMode
		{
			get
			{
				return this.m_DataMode;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeSyncSignalDataElement.DataMode)>
				//</DbgLogExceptionBlock(IeSyncSignalDataElement.DataMode)>
				
				this.m_DataMode = value;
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
				//<DbgLogExceptionBlock(IeSyncSignalDataElement.Reserved)>
				//</DbgLogExceptionBlock(IeSyncSignalDataElement.Reserved)>
				
				this.m_Reserved = value;
			}
		}


		/// <summary>
		/// Gets the value of NumberOfDataBlocks
		/// </summary>
		public Byte NumberOfDataBlocks
		{
			get
			{
				return this.m_NumberOfDataBlocks;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeSyncSignalDataElement.NumberOfDataBlocks)>
				//</DbgLogExceptionBlock(IeSyncSignalDataElement.NumberOfDataBlocks)>
				
				this.m_NumberOfDataBlocks = value;
			}
		}


		/// <summary>
		/// Gets the value of SyncSignalData
		/// </summary>
		public ReadOnlyCollection<IeSyncSignalDataBlock> SyncSignalData
		{
			get
			{
				//<DbgLogExceptionBlock(IeSyncSignalDataElement.SyncSignalData)>
				if ((this.m_syncSignalData == null))
				{
					this.m_syncSignalData = new ReadOnlyCollection<IeSyncSignalDataBlock>(new List<IeSyncSignalDataBlock>());
				}
				return this.m_syncSignalData;
				//</DbgLogExceptionBlock(IeSyncSignalDataElement.SyncSignalData)>
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeSyncSignalDataElement.SyncSignalData)>
				this.m_syncSignalData = value;
				//</DbgLogExceptionBlock(IeSyncSignalDataElement.SyncSignalData)>
			}
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Decode(frame, cursor, DecoderContext context)
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//<DbgLogExceptionBlock(IeSyncSignalDataElement.Decode)>
			/* Length */
			this.Length = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* Status */
			this.Status = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* DataMode */
			this.DataMode = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* Reserved */
			this.Reserved = (UInt32)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24));
			
			/* NumberOfDataBlocks */
			this.NumberOfDataBlocks = (Byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			
			List<IeSyncSignalDataBlock> syncSignalData = new List<IeSyncSignalDataBlock>((this.NumberOfDataBlocks > m_SyncSignalDataMax) ? m_SyncSignalDataMax : this.NumberOfDataBlocks);
			for (Int32 i = 0; (i < 256 && (i < this.NumberOfDataBlocks)); i++)
			{
				IeSyncSignalDataBlock syncSignalData_element = new IeSyncSignalDataBlock();
				syncSignalData_element.Decode(frame, cursor, context, this.DataMode);
				syncSignalData.Add(syncSignalData_element);
			}
			this.SyncSignalData = new ReadOnlyCollection<IeSyncSignalDataBlock>(syncSignalData);
			//</DbgLogExceptionBlock(IeSyncSignalDataElement.Decode)>
		}
		#endregion
		
		
		#region Private Data
		
		private UInt16 m_Length;
		
		private UInt16 m_Status;
		
		private UInt16 m_DataMode;
		
		private UInt32 m_Reserved;
		
		private Byte m_NumberOfDataBlocks;
		
		private const Int32 m_SyncSignalDataMax = 256;
		
		private ReadOnlyCollection<IeSyncSignalDataBlock> m_syncSignalData;
		#endregion
	}
}
