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
	public class IeHARQ_Info_r11
	{
				
		
		#region public properties
		public System.Byte numberOfProcesses
		{
			get; internal set;
		}
		
		public System.Byte _choice_2
		{
			get; internal set;
		}
		
		public Tagimplicit_ Optionalimplicit_
		{
			get; internal set;
		}
		
		public Tagexplicit_kwd Optionalexplicit_kwd
		{
			get; internal set;
		}
		#endregion
		
		#region public methods
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
		{
			
			Tagimplicit_ _TempVariable_C_0;
			Tagexplicit_kwd _TempVariable_C_1;
			
			this.numberOfProcesses = (System.Byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			this._choice_2 = (System.Byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(this._choice_2) 
			{
			
				case 0:
				 {
					_TempVariable_C_0 = new Tagimplicit_();
					_TempVariable_C_0.Decode(frame, cursor, context);
					this.Optionalimplicit_ = _TempVariable_C_0;
					break;
				}
			
				case 1:
				 {
					_TempVariable_C_1 = new Tagexplicit_kwd();
					_TempVariable_C_1.Decode(frame, cursor, context);
					this.Optionalexplicit_kwd = _TempVariable_C_1;
					break;
				}
			
			}
			
		}
		
		#endregion
		
		#region public constructors
		public IeHARQ_Info_r11()
		{
		}
		#endregion
		
		[Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagimplicit_
		{
					
			
			#region public methods
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
				
				
				
			}
			
			#endregion
			
			#region public constructors
			public Tagimplicit_()
			{
			}
			#endregion
		}
		
		[Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagexplicit_kwd
		{
					
			
			#region public properties
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsexplicit_kwd
			{
				get; internal set;
			}
			
			public System.Byte _sequence_1_size
			{
				get; internal set;
			}
			
			private ReadOnlyCollection<HARQMemorySize>  m__sequence_1;
			public System.Collections.ObjectModel.ReadOnlyCollection<HARQMemorySize> _sequence_1 
			{
				get 
				{
					if ( m__sequence_1 == null ) 
					{
						m__sequence_1 = new ReadOnlyCollection<HARQMemorySize>(new List<HARQMemorySize>());			
					}
					return m__sequence_1;
				}
				internal set 
				{
					m__sequence_1 = value;	
				}
			}
			
			public Tagexplicit_kwd.TagadditionalMemorySizesForMIMO OptionaladditionalMemorySizesForMIMO
			{
				get; internal set;
			}
			
			public Tagexplicit_kwd.TagadditionalMemorySizesThirdMIMOStream OptionaladditionalMemorySizesThirdMIMOStream
			{
				get; internal set;
			}
			
			public Tagexplicit_kwd.TagadditionalMemorySizesFourthMIMOStream OptionaladditionalMemorySizesFourthMIMOStream
			{
				get; internal set;
			}
			#endregion
			
			#region public methods
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
				
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _TempVariable_Optional_0;
				int _TempVariable_Temp_6;
				HARQMemorySize _TempVariable_ElementValue_5;
				int _TempVariable_ElementCounter_4;
				Tagexplicit_kwd.TagadditionalMemorySizesForMIMO _TempVariable_C_1;
				Tagexplicit_kwd.TagadditionalMemorySizesThirdMIMOStream _TempVariable_C_2;
				Tagexplicit_kwd.TagadditionalMemorySizesFourthMIMOStream _TempVariable_C_3;
				
				_TempVariable_Optional_0 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				_TempVariable_Optional_0.Decode(frame, cursor, context, 3);
				this.BitmapOfOptionalFlagsexplicit_kwd = _TempVariable_Optional_0;
				this._sequence_1_size = (System.Byte) ( (System.Byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
				_TempVariable_Temp_6 = (int)this._sequence_1_size;
				int _TempVariable_ArrayLength_5;
				if ( _TempVariable_Temp_6 > 8 ) 
				{
					{
						_TempVariable_Temp_6 = 8;
					}
				} 
					
				List<HARQMemorySize>  _TempVariable_SequenceHolder_3 = new List<HARQMemorySize>(_TempVariable_Temp_6);
				_TempVariable_ArrayLength_5 = 8;
				_TempVariable_ElementCounter_4 = 0;
				while (_TempVariable_ElementCounter_4 < _TempVariable_ArrayLength_5 && _TempVariable_ElementCounter_4 < this._sequence_1_size ) 
				{
					
					int _TempVariable_ElementValueTemp_2;
					_TempVariable_ElementValueTemp_2 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
					_TempVariable_ElementValue_5 = ( (HARQMemorySize)_TempVariable_ElementValueTemp_2);
					_TempVariable_SequenceHolder_3.Add(_TempVariable_ElementValue_5);
					_TempVariable_ElementCounter_4++;
				}
				
				this._sequence_1 = new ReadOnlyCollection<HARQMemorySize>(_TempVariable_SequenceHolder_3);
				if ( this.BitmapOfOptionalFlagsexplicit_kwd.BitFlagIsValidAndEnabled(0) ) 
				{
					_TempVariable_C_1 = new Tagexplicit_kwd.TagadditionalMemorySizesForMIMO();
					_TempVariable_C_1.Decode(frame, cursor, context);
					this.OptionaladditionalMemorySizesForMIMO = _TempVariable_C_1;
				} 
					
				if ( this.BitmapOfOptionalFlagsexplicit_kwd.BitFlagIsValidAndEnabled(1) ) 
				{
					_TempVariable_C_2 = new Tagexplicit_kwd.TagadditionalMemorySizesThirdMIMOStream();
					_TempVariable_C_2.Decode(frame, cursor, context);
					this.OptionaladditionalMemorySizesThirdMIMOStream = _TempVariable_C_2;
				} 
					
				if ( this.BitmapOfOptionalFlagsexplicit_kwd.BitFlagIsValidAndEnabled(2) ) 
				{
					_TempVariable_C_3 = new Tagexplicit_kwd.TagadditionalMemorySizesFourthMIMOStream();
					_TempVariable_C_3.Decode(frame, cursor, context);
					this.OptionaladditionalMemorySizesFourthMIMOStream = _TempVariable_C_3;
				} 
					
				
			}
			
			#endregion
			
			#region public constructors
			public Tagexplicit_kwd()
			{
			}
			#endregion
			
			[Serializable()]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagadditionalMemorySizesForMIMO
			{
						
				
				#region public properties
				public System.Byte _sequence_2_size
				{
					get; internal set;
				}
				
				private ReadOnlyCollection<HARQMemorySize>  m__sequence_2;
				public System.Collections.ObjectModel.ReadOnlyCollection<HARQMemorySize> _sequence_2 
				{
					get 
					{
						if ( m__sequence_2 == null ) 
						{
							m__sequence_2 = new ReadOnlyCollection<HARQMemorySize>(new List<HARQMemorySize>());			
						}
						return m__sequence_2;
					}
					internal set 
					{
						m__sequence_2 = value;	
					}
				}
				#endregion
				
				#region public methods
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
				{
					
					int _TempVariable_Temp_3;
					HARQMemorySize _TempVariable_ElementValue_2;
					int _TempVariable_ElementCounter_1;
					
					this._sequence_2_size = (System.Byte) ( (System.Byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
					_TempVariable_Temp_3 = (int)this._sequence_2_size;
					int _TempVariable_ArrayLength_2;
					if ( _TempVariable_Temp_3 > 8 ) 
					{
						{
							_TempVariable_Temp_3 = 8;
						}
					} 
						
					List<HARQMemorySize>  _TempVariable_SequenceHolder_0 = new List<HARQMemorySize>(_TempVariable_Temp_3);
					_TempVariable_ArrayLength_2 = 8;
					_TempVariable_ElementCounter_1 = 0;
					while (_TempVariable_ElementCounter_1 < _TempVariable_ArrayLength_2 && _TempVariable_ElementCounter_1 < this._sequence_2_size ) 
					{
						
						int _TempVariable_ElementValueTemp_2;
						_TempVariable_ElementValueTemp_2 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
						_TempVariable_ElementValue_2 = ( (HARQMemorySize)_TempVariable_ElementValueTemp_2);
						_TempVariable_SequenceHolder_0.Add(_TempVariable_ElementValue_2);
						_TempVariable_ElementCounter_1++;
					}
					
					this._sequence_2 = new ReadOnlyCollection<HARQMemorySize>(_TempVariable_SequenceHolder_0);
				}
				
				#endregion
				
				#region public constructors
				public TagadditionalMemorySizesForMIMO()
				{
				}
				#endregion
			}
			
			[Serializable()]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagadditionalMemorySizesThirdMIMOStream
			{
						
				
				#region public properties
				public System.Byte _sequence_3_size
				{
					get; internal set;
				}
				
				private ReadOnlyCollection<HARQMemorySize>  m__sequence_3;
				public System.Collections.ObjectModel.ReadOnlyCollection<HARQMemorySize> _sequence_3 
				{
					get 
					{
						if ( m__sequence_3 == null ) 
						{
							m__sequence_3 = new ReadOnlyCollection<HARQMemorySize>(new List<HARQMemorySize>());			
						}
						return m__sequence_3;
					}
					internal set 
					{
						m__sequence_3 = value;	
					}
				}
				#endregion
				
				#region public methods
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
				{
					
					int _TempVariable_Temp_3;
					HARQMemorySize _TempVariable_ElementValue_2;
					int _TempVariable_ElementCounter_1;
					
					this._sequence_3_size = (System.Byte) ( (System.Byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
					_TempVariable_Temp_3 = (int)this._sequence_3_size;
					int _TempVariable_ArrayLength_2;
					if ( _TempVariable_Temp_3 > 8 ) 
					{
						{
							_TempVariable_Temp_3 = 8;
						}
					} 
						
					List<HARQMemorySize>  _TempVariable_SequenceHolder_0 = new List<HARQMemorySize>(_TempVariable_Temp_3);
					_TempVariable_ArrayLength_2 = 8;
					_TempVariable_ElementCounter_1 = 0;
					while (_TempVariable_ElementCounter_1 < _TempVariable_ArrayLength_2 && _TempVariable_ElementCounter_1 < this._sequence_3_size ) 
					{
						
						int _TempVariable_ElementValueTemp_2;
						_TempVariable_ElementValueTemp_2 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
						_TempVariable_ElementValue_2 = ( (HARQMemorySize)_TempVariable_ElementValueTemp_2);
						_TempVariable_SequenceHolder_0.Add(_TempVariable_ElementValue_2);
						_TempVariable_ElementCounter_1++;
					}
					
					this._sequence_3 = new ReadOnlyCollection<HARQMemorySize>(_TempVariable_SequenceHolder_0);
				}
				
				#endregion
				
				#region public constructors
				public TagadditionalMemorySizesThirdMIMOStream()
				{
				}
				#endregion
			}
			
			[Serializable()]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagadditionalMemorySizesFourthMIMOStream
			{
						
				
				#region public properties
				public System.Byte _sequence_4_size
				{
					get; internal set;
				}
				
				private ReadOnlyCollection<HARQMemorySize>  m__sequence_4;
				public System.Collections.ObjectModel.ReadOnlyCollection<HARQMemorySize> _sequence_4 
				{
					get 
					{
						if ( m__sequence_4 == null ) 
						{
							m__sequence_4 = new ReadOnlyCollection<HARQMemorySize>(new List<HARQMemorySize>());			
						}
						return m__sequence_4;
					}
					internal set 
					{
						m__sequence_4 = value;	
					}
				}
				#endregion
				
				#region public methods
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
				{
					
					int _TempVariable_Temp_3;
					HARQMemorySize _TempVariable_ElementValue_2;
					int _TempVariable_ElementCounter_1;
					
					this._sequence_4_size = (System.Byte) ( (System.Byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
					_TempVariable_Temp_3 = (int)this._sequence_4_size;
					int _TempVariable_ArrayLength_2;
					if ( _TempVariable_Temp_3 > 8 ) 
					{
						{
							_TempVariable_Temp_3 = 8;
						}
					} 
						
					List<HARQMemorySize>  _TempVariable_SequenceHolder_0 = new List<HARQMemorySize>(_TempVariable_Temp_3);
					_TempVariable_ArrayLength_2 = 8;
					_TempVariable_ElementCounter_1 = 0;
					while (_TempVariable_ElementCounter_1 < _TempVariable_ArrayLength_2 && _TempVariable_ElementCounter_1 < this._sequence_4_size ) 
					{
						
						int _TempVariable_ElementValueTemp_2;
						_TempVariable_ElementValueTemp_2 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
						_TempVariable_ElementValue_2 = ( (HARQMemorySize)_TempVariable_ElementValueTemp_2);
						_TempVariable_SequenceHolder_0.Add(_TempVariable_ElementValue_2);
						_TempVariable_ElementCounter_1++;
					}
					
					this._sequence_4 = new ReadOnlyCollection<HARQMemorySize>(_TempVariable_SequenceHolder_0);
				}
				
				#endregion
				
				#region public constructors
				public TagadditionalMemorySizesFourthMIMOStream()
				{
				}
				#endregion
			}
		}
		
	}
}
