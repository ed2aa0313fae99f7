using System;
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
	/// Describes IeEnhancedReferenceSignalElement IE group
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEnhancedReferenceSignalElement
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
				//<DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.Length)>
				//</DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.Length)>
				
				this.m_Length = value;
			}
		}


		/// <summary>
		/// Gets the value of MeasurementThreshold_x100
		/// </summary>
		public UInt16 MeasurementThreshold_x100
		{
			get
			{
				return this.m_MeasurementThreshold_x100;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.MeasurementThreshold_x100)>
				//</DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.MeasurementThreshold_x100)>
				
				this.m_MeasurementThreshold_x100 = value;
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
				//<DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.DataMode)>
				//</DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.DataMode)>
				
				this.m_DataMode = value;
			}
		}


		/// <summary>
		/// Gets the value of OperationalMode
		/// </summary>
		public Byte OperationalMode
		{
			get
			{
				return this.m_OperationalMode;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.OperationalMode)>
				//</DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.OperationalMode)>
				
				this.m_OperationalMode = value;
			}
		}


		/// <summary>
		/// Gets the value of SubbandStartIndex
		/// </summary>
		public Byte SubbandStartIndex
		{
			get
			{
				return this.m_SubbandStartIndex;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.SubbandStartIndex)>
				//</DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.SubbandStartIndex)>
				
				this.m_SubbandStartIndex = value;
			}
		}


		/// <summary>
		/// Gets the value of NumberOfSubbandBlocks
		/// </summary>
		public Byte NumberOfSubbandBlocks
		{
			get
			{
				return this.m_NumberOfSubbandBlocks;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.NumberOfSubbandBlocks)>
				//</DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.NumberOfSubbandBlocks)>
				
				this.m_NumberOfSubbandBlocks = value;
			}
		}


		/// <summary>
		/// Gets the value of SubbandSize
		/// </summary>
		public Byte SubbandSize
		{
			get
			{
				return this.m_SubbandSize;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.SubbandSize)>
				//</DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.SubbandSize)>
				
				this.m_SubbandSize = value;
			}
		}


		/// <summary>
		/// Gets the value of Reserved
		/// </summary>
		public System.UInt64 Reserved
		{
			get
			{
				return this.m_Reserved;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.Reserved)>
				//</DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.Reserved)>
				
				this.m_Reserved = value;
			}
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Decode(frame, cursor, DecoderContext context, not used)
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//<DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.Decode)>
			/* Length */
			this.Length = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* MeasurementThreshold_x100 */
			this.MeasurementThreshold_x100 = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* DataMode */
			this.DataMode = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* OperationalMode */
			this.OperationalMode = (Byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			
			/* SubbandStartIndex */
			this.SubbandStartIndex = (Byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			
			/* NumberOfSubbandBlocks */
			this.NumberOfSubbandBlocks = (Byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			
			/* SubbandSize */
			this.SubbandSize = (Byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			
			/* Reserved */
			this.Reserved = (UInt64)(DataBitConverter.ToUInt64BigEndian(frame.Data, cursor));
			//</DbgLogExceptionBlock(IeEnhancedReferenceSignalElement.Decode)>
		}
		#endregion
		
		
		#region Private Data
		
		private UInt16 m_Length;
		
		private UInt16 m_MeasurementThreshold_x100;
		
		private UInt16 m_DataMode;
		
		private Byte m_OperationalMode;
		
		private Byte m_SubbandStartIndex;
		
		private Byte m_NumberOfSubbandBlocks;
		
		private Byte m_SubbandSize;
		
		private System.UInt64 m_Reserved;
		#endregion
	}
}
