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
	/// Describes IeEnhancedPowerElement IE group
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEnhancedPowerElement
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
				//<DbgLogExceptionBlock(IeEnhancedPowerElement.Length)>
				//</DbgLogExceptionBlock(IeEnhancedPowerElement.Length)>
				
				this.m_Length = value;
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
				//<DbgLogExceptionBlock(IeEnhancedPowerElement.DataMode)>
				//</DbgLogExceptionBlock(IeEnhancedPowerElement.DataMode)>
				
				this.m_DataMode = value;
			}
		}


		/// <summary>
		/// Gets the value of flags
		/// </summary>
		public IeEPowerFlags flags
		{
			get
			{
				return this.m_flags;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeEnhancedPowerElement.flags)>
				//</DbgLogExceptionBlock(IeEnhancedPowerElement.flags)>
				
				this.m_flags = value;
			}
		}


		/// <summary>
		/// Gets the value of TimingPeriodMark
		/// </summary>
		public UInt16 TimingPeriodMark
		{
			get
			{
				return this.m_TimingPeriodMark;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeEnhancedPowerElement.TimingPeriodMark)>
				//</DbgLogExceptionBlock(IeEnhancedPowerElement.TimingPeriodMark)>
				
				this.m_TimingPeriodMark = value;
			}
		}


		/// <summary>
		/// Gets the value of TimingPeriodMarkOffset
		/// </summary>
		public UInt16 TimingPeriodMarkOffset
		{
			get
			{
				return this.m_TimingPeriodMarkOffset;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeEnhancedPowerElement.TimingPeriodMarkOffset)>
				//</DbgLogExceptionBlock(IeEnhancedPowerElement.TimingPeriodMarkOffset)>
				
				this.m_TimingPeriodMarkOffset = value;
			}
		}


		/// <summary>
		/// Gets the value of MeasurementWindow
		/// </summary>
		public UInt16 MeasurementWindow
		{
			get
			{
				return this.m_MeasurementWindow;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeEnhancedPowerElement.MeasurementWindow)>
				//</DbgLogExceptionBlock(IeEnhancedPowerElement.MeasurementWindow)>
				
				this.m_MeasurementWindow = value;
			}
		}


		/// <summary>
		/// Gets the value of NumberOfBins
		/// </summary>
		public UInt16 NumberOfBins
		{
			get
			{
				return this.m_NumberOfBins;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeEnhancedPowerElement.NumberOfBins)>
				//</DbgLogExceptionBlock(IeEnhancedPowerElement.NumberOfBins)>
				
				this.m_NumberOfBins = value;
			}
		}


		/// <summary>
		/// Gets the value of ResolutionBandwidth
		/// </summary>
		public UInt16 ResolutionBandwidth
		{
			get
			{
				return this.m_ResolutionBandwidth;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeEnhancedPowerElement.ResolutionBandwidth)>
				//</DbgLogExceptionBlock(IeEnhancedPowerElement.ResolutionBandwidth)>
				
				this.m_ResolutionBandwidth = value;
			}
		}


		/// <summary>
		/// Gets the value of FrequencyStepSize
		/// </summary>
		public UInt16 FrequencyStepSize
		{
			get
			{
				return this.m_FrequencyStepSize;
			}
			internal set
			{
				//<DbgLogExceptionBlock(IeEnhancedPowerElement.FrequencyStepSize)>
				//</DbgLogExceptionBlock(IeEnhancedPowerElement.FrequencyStepSize)>
				
				this.m_FrequencyStepSize = value;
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
				//<DbgLogExceptionBlock(IeEnhancedPowerElement.Reserved)>
				//</DbgLogExceptionBlock(IeEnhancedPowerElement.Reserved)>
				
				this.m_Reserved = value;
			}
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Decode(frame, cursor, DecoderContext context)
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//<DbgLogExceptionBlock(IeEnhancedPowerElement.Decode)>
			/* Length */
			this.Length = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* DataMode */
			this.DataMode = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* Check if within valid value range */
			if ((this.DataMode < 1) || (this.DataMode > 1))
			{
				context.AddRangeFaultWarning(MessageResources.SharedValues.IE_DataMode, this.DataMode, MessageResources.SharedStrings.S_RangeFaultWarningDesc, cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			
			IeEPowerFlags flags = new IeEPowerFlags();
			flags.Decode(frame, cursor, context);
			this.flags = flags;
			
			/* TimingPeriodMark */
			this.TimingPeriodMark = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* TimingPeriodMarkOffset */
			this.TimingPeriodMarkOffset = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* MeasurementWindow */
			this.MeasurementWindow = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* NumberOfBins */
			this.NumberOfBins = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* ResolutionBandwidth */
			this.ResolutionBandwidth = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* FrequencyStepSize */
			this.FrequencyStepSize = (UInt16)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			/* Reserved */
			this.Reserved = (UInt64)(DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 48));
			
			/* Check if all bits equal Zero when exact number of bits are specified */
			if ((this.Reserved > 0))
			{
				context.AddRangeFaultWarning(MessageResources.IeEnhancedPowerElementValues.IE_Reserved, this.Reserved, MessageResources.SharedStrings.S_RangeFaultWarningDesc, cursor.BitPosition - 48, cursor.BitPosition - 1);
			}
			//</DbgLogExceptionBlock(IeEnhancedPowerElement.Decode)>
		}
		#endregion
		
		
		#region Private Data
		
		private UInt16 m_Length;
		
		private UInt16 m_DataMode;
		
		private IeEPowerFlags m_flags;
		
		private UInt16 m_TimingPeriodMark;
		
		private UInt16 m_TimingPeriodMarkOffset;
		
		private UInt16 m_MeasurementWindow;
		
		private UInt16 m_NumberOfBins;
		
		private UInt16 m_ResolutionBandwidth;
		
		private UInt16 m_FrequencyStepSize;
		
		private System.UInt64 m_Reserved;
		#endregion
	}
}
