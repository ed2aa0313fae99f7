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
	public class IeRB_MappingInfo_r7
	{
				
		
		#region public properties
		public System.Byte _sequence_1_size
		{
			get; internal set;
		}
		
		private ReadOnlyCollection<IeRB_MappingOption_r7>  m__sequence_1;
		public System.Collections.ObjectModel.ReadOnlyCollection<IeRB_MappingOption_r7> _sequence_1 
		{
			get 
			{
				if ( m__sequence_1 == null ) 
				{
					m__sequence_1 = new ReadOnlyCollection<IeRB_MappingOption_r7>(new List<IeRB_MappingOption_r7>());			
				}
				return m__sequence_1;
			}
			internal set 
			{
				m__sequence_1 = value;	
			}
		}
		#endregion
		
		#region public methods
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
		{
			
			int _TempVariable_Temp_3;
			IeRB_MappingOption_r7 _TempVariable_ElementValue_2;
			int _TempVariable_ElementCounter_1;
			
			this._sequence_1_size = (System.Byte) ( (System.Byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			_TempVariable_Temp_3 = (int)this._sequence_1_size;
			int _TempVariable_ArrayLength_2;
			if ( _TempVariable_Temp_3 > 8 ) 
			{
				{
					_TempVariable_Temp_3 = 8;
				}
			} 
				
			List<IeRB_MappingOption_r7>  _TempVariable_SequenceHolder_0 = new List<IeRB_MappingOption_r7>(_TempVariable_Temp_3);
			_TempVariable_ArrayLength_2 = 8;
			_TempVariable_ElementCounter_1 = 0;
			while (_TempVariable_ElementCounter_1 < _TempVariable_ArrayLength_2 && _TempVariable_ElementCounter_1 < this._sequence_1_size ) 
			{
				
				IeRB_MappingOption_r7 _TempVariable_ElementValueTemp_2;
				_TempVariable_ElementValueTemp_2 = new IeRB_MappingOption_r7();
				_TempVariable_ElementValueTemp_2.Decode(frame, cursor, context);
				_TempVariable_ElementValue_2 = ( _TempVariable_ElementValueTemp_2);
				_TempVariable_SequenceHolder_0.Add(_TempVariable_ElementValue_2);
				_TempVariable_ElementCounter_1++;
			}
			
			this._sequence_1 = new ReadOnlyCollection<IeRB_MappingOption_r7>(_TempVariable_SequenceHolder_0);
		}
		
		#endregion
		
		#region public constructors
		public IeRB_MappingInfo_r7()
		{
		}
		#endregion
	
	}
}
