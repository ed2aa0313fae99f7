using System.Collections.Generic;
using System;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public class IeU_RNTI_Group
	{
		//data members - accessors
		public byte _choice_2 { get; internal set; }
		public Tagall Optionalall { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b1 Optionalu_RNTI_BitMaskIndex_b1 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b2 Optionalu_RNTI_BitMaskIndex_b2 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b3 Optionalu_RNTI_BitMaskIndex_b3 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b4 Optionalu_RNTI_BitMaskIndex_b4 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b5 Optionalu_RNTI_BitMaskIndex_b5 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b6 Optionalu_RNTI_BitMaskIndex_b6 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b7 Optionalu_RNTI_BitMaskIndex_b7 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b8 Optionalu_RNTI_BitMaskIndex_b8 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b9 Optionalu_RNTI_BitMaskIndex_b9 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b10 Optionalu_RNTI_BitMaskIndex_b10 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b11 Optionalu_RNTI_BitMaskIndex_b11 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b12 Optionalu_RNTI_BitMaskIndex_b12 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b13 Optionalu_RNTI_BitMaskIndex_b13 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b14 Optionalu_RNTI_BitMaskIndex_b14 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b15 Optionalu_RNTI_BitMaskIndex_b15 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b16 Optionalu_RNTI_BitMaskIndex_b16 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b17 Optionalu_RNTI_BitMaskIndex_b17 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b18 Optionalu_RNTI_BitMaskIndex_b18 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b19 Optionalu_RNTI_BitMaskIndex_b19 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b20 Optionalu_RNTI_BitMaskIndex_b20 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b21 Optionalu_RNTI_BitMaskIndex_b21 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b22 Optionalu_RNTI_BitMaskIndex_b22 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b23 Optionalu_RNTI_BitMaskIndex_b23 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b24 Optionalu_RNTI_BitMaskIndex_b24 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b25 Optionalu_RNTI_BitMaskIndex_b25 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b26 Optionalu_RNTI_BitMaskIndex_b26 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b27 Optionalu_RNTI_BitMaskIndex_b27 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b28 Optionalu_RNTI_BitMaskIndex_b28 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b29 Optionalu_RNTI_BitMaskIndex_b29 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b30 Optionalu_RNTI_BitMaskIndex_b30 { get; internal set; }
		public Tagu_RNTI_BitMaskIndex_b31 Optionalu_RNTI_BitMaskIndex_b31 { get; internal set; }
		
		//decode
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			_choice_2 = ( byte ) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 );
			switch ( _choice_2 )
			{
				case 0:
					Tagall Tagall = new Tagall();
					Tagall.Decode( frame, cursor, context );
					Optionalall = Tagall;
					break;
				case 1:
					Tagu_RNTI_BitMaskIndex_b1 tagu_RNTI_BitMaskIndex_b1 = new Tagu_RNTI_BitMaskIndex_b1();
					tagu_RNTI_BitMaskIndex_b1.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b1 = tagu_RNTI_BitMaskIndex_b1;
					break;
				case 2:
					Tagu_RNTI_BitMaskIndex_b2 tagu_RNTI_BitMaskIndex_b2 = new Tagu_RNTI_BitMaskIndex_b2();
					tagu_RNTI_BitMaskIndex_b2.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b2 = tagu_RNTI_BitMaskIndex_b2;
					break;
				case 3:
					Tagu_RNTI_BitMaskIndex_b3 tagu_RNTI_BitMaskIndex_b3 = new Tagu_RNTI_BitMaskIndex_b3();
					tagu_RNTI_BitMaskIndex_b3.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b3 = tagu_RNTI_BitMaskIndex_b3;
					break;
				case 4:
					Tagu_RNTI_BitMaskIndex_b4 tagu_RNTI_BitMaskIndex_b4 = new Tagu_RNTI_BitMaskIndex_b4();
					tagu_RNTI_BitMaskIndex_b4.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b4 = tagu_RNTI_BitMaskIndex_b4;
					break;
				case 5:
					Tagu_RNTI_BitMaskIndex_b5 tagu_RNTI_BitMaskIndex_b5 = new Tagu_RNTI_BitMaskIndex_b5();
					tagu_RNTI_BitMaskIndex_b5.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b5 = tagu_RNTI_BitMaskIndex_b5;
					break;
				case 6:
					Tagu_RNTI_BitMaskIndex_b6 tagu_RNTI_BitMaskIndex_b6 = new Tagu_RNTI_BitMaskIndex_b6();
					tagu_RNTI_BitMaskIndex_b6.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b6 = tagu_RNTI_BitMaskIndex_b6;
					break;
				case 7:
					Tagu_RNTI_BitMaskIndex_b7 tagu_RNTI_BitMaskIndex_b7 = new Tagu_RNTI_BitMaskIndex_b7();
					tagu_RNTI_BitMaskIndex_b7.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b7 = tagu_RNTI_BitMaskIndex_b7;
					break;
				case 8:
					Tagu_RNTI_BitMaskIndex_b8 tagu_RNTI_BitMaskIndex_b8 = new Tagu_RNTI_BitMaskIndex_b8();
					tagu_RNTI_BitMaskIndex_b8.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b8 = tagu_RNTI_BitMaskIndex_b8;
					break;
				case 9:
					Tagu_RNTI_BitMaskIndex_b9 tagu_RNTI_BitMaskIndex_b9 = new Tagu_RNTI_BitMaskIndex_b9();
					tagu_RNTI_BitMaskIndex_b9.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b9 = tagu_RNTI_BitMaskIndex_b9;
					break;
				case 10:
					Tagu_RNTI_BitMaskIndex_b10 tagu_RNTI_BitMaskIndex_b10 = new Tagu_RNTI_BitMaskIndex_b10();
					tagu_RNTI_BitMaskIndex_b10.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b10 = tagu_RNTI_BitMaskIndex_b10;
					break;
				case 11:
					Tagu_RNTI_BitMaskIndex_b11 tagu_RNTI_BitMaskIndex_b11 = new Tagu_RNTI_BitMaskIndex_b11();
					tagu_RNTI_BitMaskIndex_b11.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b11 = tagu_RNTI_BitMaskIndex_b11;
					break;
				case 12:
					Tagu_RNTI_BitMaskIndex_b12 tagu_RNTI_BitMaskIndex_b12 = new Tagu_RNTI_BitMaskIndex_b12();
					tagu_RNTI_BitMaskIndex_b12.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b12 = tagu_RNTI_BitMaskIndex_b12;
					break;
				case 13:
					Tagu_RNTI_BitMaskIndex_b13 tagu_RNTI_BitMaskIndex_b13 = new Tagu_RNTI_BitMaskIndex_b13();
					tagu_RNTI_BitMaskIndex_b13.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b13 = tagu_RNTI_BitMaskIndex_b13;
					break;
				case 14:
					Tagu_RNTI_BitMaskIndex_b14 tagu_RNTI_BitMaskIndex_b14 = new Tagu_RNTI_BitMaskIndex_b14();
					tagu_RNTI_BitMaskIndex_b14.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b14 = tagu_RNTI_BitMaskIndex_b14;
					break;
				case 15:
					Tagu_RNTI_BitMaskIndex_b15 tagu_RNTI_BitMaskIndex_b15 = new Tagu_RNTI_BitMaskIndex_b15();
					tagu_RNTI_BitMaskIndex_b15.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b15 = tagu_RNTI_BitMaskIndex_b15;
					break;
				case 16:
					Tagu_RNTI_BitMaskIndex_b16 tagu_RNTI_BitMaskIndex_b16 = new Tagu_RNTI_BitMaskIndex_b16();
					tagu_RNTI_BitMaskIndex_b16.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b16 = tagu_RNTI_BitMaskIndex_b16;
					break;
				case 17:
					Tagu_RNTI_BitMaskIndex_b17 tagu_RNTI_BitMaskIndex_b17 = new Tagu_RNTI_BitMaskIndex_b17();
					tagu_RNTI_BitMaskIndex_b17.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b17 = tagu_RNTI_BitMaskIndex_b17;
					break;
				case 18:
					Tagu_RNTI_BitMaskIndex_b18 tagu_RNTI_BitMaskIndex_b18 = new Tagu_RNTI_BitMaskIndex_b18();
					tagu_RNTI_BitMaskIndex_b18.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b18 = tagu_RNTI_BitMaskIndex_b18;
					break;
				case 19:
					Tagu_RNTI_BitMaskIndex_b19 tagu_RNTI_BitMaskIndex_b19 = new Tagu_RNTI_BitMaskIndex_b19();
					tagu_RNTI_BitMaskIndex_b19.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b19 = tagu_RNTI_BitMaskIndex_b19;
					break;
				case 20:
					Tagu_RNTI_BitMaskIndex_b20 tagu_RNTI_BitMaskIndex_b20 = new Tagu_RNTI_BitMaskIndex_b20();
					tagu_RNTI_BitMaskIndex_b20.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b20 = tagu_RNTI_BitMaskIndex_b20;
					break;
				case 21:
					Tagu_RNTI_BitMaskIndex_b21 tagu_RNTI_BitMaskIndex_b21 = new Tagu_RNTI_BitMaskIndex_b21();
					tagu_RNTI_BitMaskIndex_b21.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b21 = tagu_RNTI_BitMaskIndex_b21;
					break;
				case 22:
					Tagu_RNTI_BitMaskIndex_b22 tagu_RNTI_BitMaskIndex_b22 = new Tagu_RNTI_BitMaskIndex_b22();
					tagu_RNTI_BitMaskIndex_b22.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b22 = tagu_RNTI_BitMaskIndex_b22;
					break;
				case 23:
					Tagu_RNTI_BitMaskIndex_b23 tagu_RNTI_BitMaskIndex_b23 = new Tagu_RNTI_BitMaskIndex_b23();
					tagu_RNTI_BitMaskIndex_b23.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b23 = tagu_RNTI_BitMaskIndex_b23;
					break;
				case 24:
					Tagu_RNTI_BitMaskIndex_b24 tagu_RNTI_BitMaskIndex_b24 = new Tagu_RNTI_BitMaskIndex_b24();
					tagu_RNTI_BitMaskIndex_b24.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b24 = tagu_RNTI_BitMaskIndex_b24;
					break;
				case 25:
					Tagu_RNTI_BitMaskIndex_b25 tagu_RNTI_BitMaskIndex_b25 = new Tagu_RNTI_BitMaskIndex_b25();
					tagu_RNTI_BitMaskIndex_b25.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b25 = tagu_RNTI_BitMaskIndex_b25;
					break;
				case 26:
					Tagu_RNTI_BitMaskIndex_b26 tagu_RNTI_BitMaskIndex_b26 = new Tagu_RNTI_BitMaskIndex_b26();
					tagu_RNTI_BitMaskIndex_b26.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b26 = tagu_RNTI_BitMaskIndex_b26;
					break;
				case 27:
					Tagu_RNTI_BitMaskIndex_b27 tagu_RNTI_BitMaskIndex_b27 = new Tagu_RNTI_BitMaskIndex_b27();
					tagu_RNTI_BitMaskIndex_b27.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b27 = tagu_RNTI_BitMaskIndex_b27;
					break;
				case 28:
					Tagu_RNTI_BitMaskIndex_b28 tagu_RNTI_BitMaskIndex_b28 = new Tagu_RNTI_BitMaskIndex_b28();
					tagu_RNTI_BitMaskIndex_b28.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b28 = tagu_RNTI_BitMaskIndex_b28;
					break;
				case 29:
					Tagu_RNTI_BitMaskIndex_b29 tagu_RNTI_BitMaskIndex_b29 = new Tagu_RNTI_BitMaskIndex_b29();
					tagu_RNTI_BitMaskIndex_b29.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b29 = tagu_RNTI_BitMaskIndex_b29;
					break;
				case 30:
					Tagu_RNTI_BitMaskIndex_b30 tagu_RNTI_BitMaskIndex_b30 = new Tagu_RNTI_BitMaskIndex_b30();
					tagu_RNTI_BitMaskIndex_b30.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b30 = tagu_RNTI_BitMaskIndex_b30;
					break;
				case 31:
					Tagu_RNTI_BitMaskIndex_b31 tagu_RNTI_BitMaskIndex_b31 = new Tagu_RNTI_BitMaskIndex_b31();
					tagu_RNTI_BitMaskIndex_b31.Decode( frame, cursor, context );
					Optionalu_RNTI_BitMaskIndex_b31 = tagu_RNTI_BitMaskIndex_b31;
					break;
				default:
					break;
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagall
		{
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b1
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b1;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b1
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b1 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b1 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b1;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b1 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b1AsTemp = new List<byte>(31);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 31 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b1AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b1 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b1AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b2
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b2;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b2
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b2 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b2 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b2;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b2 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b2AsTemp = new List<byte>(30);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 30 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b2AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b2 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b2AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b3
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b3;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b3
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b3 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b3 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b3;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b3 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b3AsTemp = new List<byte>(29);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 29 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b3AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b3 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b3AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b4
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b4;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b4
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b4 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b4 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b4;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b4 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b4AsTemp = new List<byte>(28);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 28 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b4AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b4 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b4AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b5
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b5;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b5
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b5 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b5 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b5;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b5 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b5AsTemp = new List<byte>(27);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 27 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b5AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b5 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b5AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b6
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b6;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b6
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b6 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b6 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b6;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b6 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b6AsTemp = new List<byte>(26);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 26 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b6AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b6 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b6AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b7
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b7;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b7
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b7 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b7 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b7;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b7 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b7AsTemp = new List<byte>(25);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 25 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b7AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b7 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b7AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b8
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b8;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b8
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b8 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b8 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b8;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b8 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b8AsTemp = new List<byte>(24);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 24 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b8AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b8 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b8AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b9
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b9;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b9
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b9 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b9 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b9;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b9 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b9AsTemp = new List<byte>(23);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 23 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b9AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b9 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b9AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b10
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b10;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b10
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b10 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b10 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b10;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b10 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b10AsTemp = new List<byte>(22);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 22 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b10AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b10 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b10AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b11
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b11;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b11
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b11 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b11 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b11;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b11 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b11AsTemp = new List<byte>(21);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 21 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b11AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b11 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b11AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b12
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b12;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b12
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b12 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b12 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b12;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b12 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b12AsTemp = new List<byte>(20);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 20 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b12AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b12 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b12AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b13
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b13;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b13
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b13 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b13 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b13;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b13 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b13AsTemp = new List<byte>(19);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 19 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b13AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b13 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b13AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b14
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b14;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b14
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b14 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b14 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b14;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b14 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b14AsTemp = new List<byte>(18);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 18 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b14AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b14 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b14AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b15
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b15;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b15
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b15 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b15 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b15;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b15 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b15AsTemp = new List<byte>(17);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 17 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b15AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b15 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b15AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b16
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b16;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b16
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b16 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b16 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b16;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b16 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b16AsTemp = new List<byte>(16);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 16 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b16AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b16 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b16AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b17
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b17;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b17
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b17 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b17 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b17;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b17 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b17AsTemp = new List<byte>(15);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 15 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b17AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b17 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b17AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b18
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b18;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b18
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b18 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b18 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b18;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b18 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b18AsTemp = new List<byte>(14);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 14 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b18AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b18 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b18AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b19
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b19;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b19
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b19 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b19 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b19;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b19 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b19AsTemp = new List<byte>(13);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 13 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b19AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b19 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b19AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b20
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b20;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b20
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b20 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b20 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b20;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b20 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b20AsTemp = new List<byte>(12);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 12 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b20AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b20 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b20AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b21
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b21;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b21
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b21 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b21 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b21;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b21 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b21AsTemp = new List<byte>(11);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 11 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b21AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b21 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b21AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b22
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b22;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b22
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b22 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b22 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b22;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b22 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b22AsTemp = new List<byte>(10);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 10 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b22AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b22 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b22AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b23
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b23;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b23
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b23 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b23 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b23;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b23 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b23AsTemp = new List<byte>(9);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 9 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b23AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b23 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b23AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b24
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b24;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b24
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b24 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b24 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b24;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b24 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b24AsTemp = new List<byte>(8);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 8 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b24AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b24 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b24AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b25
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b25;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b25
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b25 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b25 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b25;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b25 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b25AsTemp = new List<byte>(7);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 7 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b25AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b25 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b25AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b26
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b26;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b26
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b26 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b26 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b26;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b26 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b26AsTemp = new List<byte>(6);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 6 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b26AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b26 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b26AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b27
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b27;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b27
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b27 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b27 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b27;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b27 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b27AsTemp = new List<byte>(5);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 5 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b27AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b27 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b27AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b28
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b28;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b28
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b28 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b28 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b28;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b28 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b28AsTemp = new List<byte>(4);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 4 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b28AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b28 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b28AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b29
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b29;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b29
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b29 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b29 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b29;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b29 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b29AsTemp = new List<byte>(3);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 3 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b29AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b29 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b29AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b30
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b30;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b30
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b30 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b30 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b30;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b30 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b30AsTemp = new List<byte>(2);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 2 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b30AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b30 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b30AsTemp );
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class Tagu_RNTI_BitMaskIndex_b31
		{
			//data members - accessors
			ReadOnlyCollection<byte> m__BitStringArray_u_RNTI_BitMaskIndex_b31;
			public ReadOnlyCollection<byte> _BitStringArray_u_RNTI_BitMaskIndex_b31
			{
				get
				{
					if ( this.m__BitStringArray_u_RNTI_BitMaskIndex_b31 == null )
					{
						this.m__BitStringArray_u_RNTI_BitMaskIndex_b31 = new ReadOnlyCollection<byte>( new List<byte>() );
					}
					
					return this.m__BitStringArray_u_RNTI_BitMaskIndex_b31;
				}
				internal set
				{
					this.m__BitStringArray_u_RNTI_BitMaskIndex_b31 = value;
				}
			}
			
			//decode
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				List<byte> BitStringArray_u_RNTI_BitMaskIndex_b31AsTemp = new List<byte>(1);
				{
					for(int loopIndex1 = 0 ; loopIndex1 < 1 ; loopIndex1++ )
					{
						BitStringArray_u_RNTI_BitMaskIndex_b31AsTemp.Add ( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
				}
				
				_BitStringArray_u_RNTI_BitMaskIndex_b31 = new ReadOnlyCollection<byte>( BitStringArray_u_RNTI_BitMaskIndex_b31AsTemp );
			}
		}
	}
}
