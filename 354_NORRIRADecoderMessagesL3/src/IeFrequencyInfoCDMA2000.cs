namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using System.Xml.Serialization;
	using System.Workflow.ComponentModel;
	using System.Workflow.Runtime;
	using System.Workflow.ComponentModel.Design;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	#pragma warning disable
	
	
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeFrequencyInfoCDMA2000
	{
				
		
		#region public properties
		private ReadOnlyCollection<System.Byte>  m__BitStringArray_band_Class;
		public System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> _BitStringArray_band_Class 
		{
			get 
			{
				if ( m__BitStringArray_band_Class == null ) 
				{
					m__BitStringArray_band_Class = new ReadOnlyCollection<System.Byte>(new List<System.Byte>());			
				}
				return m__BitStringArray_band_Class;
			}
			internal set 
			{
				m__BitStringArray_band_Class = value;	
			}
		}
		
		private ReadOnlyCollection<System.Byte>  m__BitStringArray_cdma_Freq;
		public System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> _BitStringArray_cdma_Freq 
		{
			get 
			{
				if ( m__BitStringArray_cdma_Freq == null ) 
				{
					m__BitStringArray_cdma_Freq = new ReadOnlyCollection<System.Byte>(new List<System.Byte>());			
				}
				return m__BitStringArray_cdma_Freq;
			}
			internal set 
			{
				m__BitStringArray_cdma_Freq = value;	
			}
		}
		#endregion
		
		#region public methods
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
		{
			
			int _TempVariable_ElementCounter_0;
			
			List<System.Byte>  _TempVariable_SequenceHolder_0 = new List<System.Byte>(5);
			for ( _TempVariable_ElementCounter_0 = 0; _TempVariable_ElementCounter_0 < 5; _TempVariable_ElementCounter_0++ ) 
			{
				_TempVariable_SequenceHolder_0.Add((System.Byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}				
			this._BitStringArray_band_Class = new ReadOnlyCollection<System.Byte>(_TempVariable_SequenceHolder_0);
			List<System.Byte>  _TempVariable_SequenceHolder_1 = new List<System.Byte>(11);
			for ( int _TempVariable_ElementCounter_1 = 0; _TempVariable_ElementCounter_1 < 11; _TempVariable_ElementCounter_1++ ) 
			{
				_TempVariable_SequenceHolder_1.Add((System.Byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}				
			this._BitStringArray_cdma_Freq = new ReadOnlyCollection<System.Byte>(_TempVariable_SequenceHolder_1);
		}
		
		#endregion
		
		#region public constructors
		public IeFrequencyInfoCDMA2000()
		{
		}
		#endregion
	
	}
}
