using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeRN_SubframeConfig_r10
	{
		private byte _ellipsis;
		/// <summary>
		/// ASN1 Notation: ...
		/// </summary>
		public byte ellipsis 
		{
			get { return _ellipsis; }
			internal set { _ellipsis = value; }
		
		}
		private IeAsn1OptionalBitmap _OptionalBitmap;
		/// <summary>
		/// ASN1 Complex Choice Notation: subframeConfigPattern-r10, rpdcch-Config-r10 Optional field
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
		{
			get { return _OptionalBitmap; }
			internal set { _OptionalBitmap = value; }
		
		}
		private TagsubframeConfigPattern_r10 _OptionalsubframeConfigPattern_r10;
		/// <summary>
		/// ASN1 Notation: subframeConfigPattern-r10 Optional field
		/// </summary>
		public TagsubframeConfigPattern_r10 OptionalsubframeConfigPattern_r10 
		{
			get { return _OptionalsubframeConfigPattern_r10; }
			internal set { _OptionalsubframeConfigPattern_r10 = value; }
		
		}
		private Tagrpdcch_Config_r10 _Optionalrpdcch_Config_r10;
		/// <summary>
		/// ASN1 Notation: rpdcch-Config-r10 Optional field
		/// </summary>
		public Tagrpdcch_Config_r10 Optionalrpdcch_Config_r10 
		{
			get { return _Optionalrpdcch_Config_r10; }
			internal set { _Optionalrpdcch_Config_r10 = value; }
		
		}
		private TagExtension _OptionalExtension;
		/// <summary>
		/// ASN1 Notation: OptionalExtension
		/// </summary>
		public TagExtension OptionalExtension 
		{
			get { return _OptionalExtension; }
			internal set { _OptionalExtension = value; }
		
		}
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
			IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TagsubframeConfigPattern_r10 tmpOptionalsubframeConfigPattern_r10 = new TagsubframeConfigPattern_r10();
				tmpOptionalsubframeConfigPattern_r10.Decode(frame, cursor, context);
				OptionalsubframeConfigPattern_r10 = tmpOptionalsubframeConfigPattern_r10;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				Tagrpdcch_Config_r10 tmpOptionalrpdcch_Config_r10 = new Tagrpdcch_Config_r10();
				tmpOptionalrpdcch_Config_r10.Decode(frame, cursor, context);
				Optionalrpdcch_Config_r10 = tmpOptionalrpdcch_Config_r10;
			}
			if (ellipsis == 1)
			{
				TagExtension tmpOptionalExtension = new TagExtension();
				tmpOptionalExtension.Decode(frame, cursor, context);
				OptionalExtension = tmpOptionalExtension;
			}
		}
		
public IeRN_SubframeConfig_r10()
{
}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagsubframeConfigPattern_r10
		{
			private byte __choice_2;
			/// <summary>
			/// ASN1 Choice Field Notation: subframeConfigPatternFDD-r10 or subframeConfigPatternTDD-r10
			/// </summary>
			public byte _choice_2 
			{
				get { return __choice_2; }
				internal set { __choice_2 = value; }
			
			}
			private TagsubframeConfigPatternFDD_r10 _OptionalsubframeConfigPatternFDD_r10;
			/// <summary>
			/// ASN1 Complex Choice Notation: subframeConfigPatternFDD-r10, subframeConfigPatternTDD-r10 Optional field
			/// </summary>
			public TagsubframeConfigPatternFDD_r10 OptionalsubframeConfigPatternFDD_r10 
			{
				get { return _OptionalsubframeConfigPatternFDD_r10; }
				internal set { _OptionalsubframeConfigPatternFDD_r10 = value; }
			
			}
			private byte? _OptionalsubframeConfigPatternTDD_r10;
			/// <summary>
			/// ASN1 Complex Choice Notation: subframeConfigPatternFDD-r10, subframeConfigPatternTDD-r10 Optional field
			/// </summary>
			public byte? OptionalsubframeConfigPatternTDD_r10 
			{
				get { return _OptionalsubframeConfigPatternTDD_r10; }
				internal set { _OptionalsubframeConfigPatternTDD_r10 = value; }
			
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
				switch ((byte)_choice_2)
				{
					case (byte)0:
					{
					TagsubframeConfigPatternFDD_r10 tmpOptionalsubframeConfigPatternFDD_r10 = new TagsubframeConfigPatternFDD_r10();
					tmpOptionalsubframeConfigPatternFDD_r10.Decode(frame, cursor, context);
					OptionalsubframeConfigPatternFDD_r10 = tmpOptionalsubframeConfigPatternFDD_r10;
	break;
					}
					case (byte)1:
					{
					OptionalsubframeConfigPatternTDD_r10 = (byte?)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5));
	break;
					}
				}
			}
public TagsubframeConfigPattern_r10()
{
}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagsubframeConfigPatternFDD_r10
			{
				private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_subframeConfigPatternFDD_r10;
				/// <summary>
				/// ASN1 BIT STRING SIZE(8) Notation: subframeConfigPatternFDD-r10, subframeConfigPatternTDD-r10
				/// Type.
				/// </summary>
				public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_subframeConfigPatternFDD_r10 
				{
					get 
					{
					    if (this.m__BitStringArray_subframeConfigPatternFDD_r10 == null)
					    {
					        this.m__BitStringArray_subframeConfigPatternFDD_r10 =
					                new ReadOnlyCollection<byte>(
					                        new List<byte>());
					    }
					    return this.m__BitStringArray_subframeConfigPatternFDD_r10;
					}
					internal set { m__BitStringArray_subframeConfigPatternFDD_r10 = value; }
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					List<byte> listBitStringArray_subframeConfigPatternFDD_r10 = new List<byte>(8);
					for(int idx1 = 0; idx1 < 8; ++idx1)
					{
						listBitStringArray_subframeConfigPatternFDD_r10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
					}
					_BitStringArray_subframeConfigPatternFDD_r10 = new ReadOnlyCollection<byte>(listBitStringArray_subframeConfigPatternFDD_r10);

				}
public TagsubframeConfigPatternFDD_r10()
{
}

			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class Tagrpdcch_Config_r10
		{
			private byte _ellipsis2;
			/// <summary>
			/// ASN1 Notation: ...
			/// </summary>
			public byte ellipsis2 
			{
				get { return _ellipsis2; }
				internal set { _ellipsis2 = value; }
			
			}
			private byte _resourceAllocationType_r10;
			/// <summary>
			/// ASN1 Notation: resourceAllocationType_r10
			/// </summary>
			public byte resourceAllocationType_r10 
			{
				get { return _resourceAllocationType_r10; }
				internal set { _resourceAllocationType_r10 = value; }
			
			}
			private byte _choiceEllipsis;
			/// <summary>
			/// ASN1 Notation: choiceEllipsis
			/// </summary>
			public byte choiceEllipsis 
			{
				get { return _choiceEllipsis; }
				internal set { _choiceEllipsis = value; }
			
			}
			private TagNormalScope _OptionalNormalScope;
			/// <summary>
			/// ASN1 Complex Choice Notation: normalScope(0), extendedScope Optional field
			/// </summary>
			public TagNormalScope OptionalNormalScope 
			{
				get { return _OptionalNormalScope; }
				internal set { _OptionalNormalScope = value; }
			
			}
			private TagExtendedScope _OptionalExtendedScope;
			/// <summary>
			/// ASN1 Complex Choice Notation: normalScope(0), extendedScope Optional field
			/// </summary>
			public TagExtendedScope OptionalExtendedScope 
			{
				get { return _OptionalExtendedScope; }
				internal set { _OptionalExtendedScope = value; }
			
			}
			private byte __choice_11;
			/// <summary>
			/// ASN1 Choice Field Notation: noInterleaving-r10 or interleaving-r10
			/// </summary>
			public byte _choice_11 
			{
				get { return __choice_11; }
				internal set { __choice_11 = value; }
			
			}
			private IeDummyIE _Optionalinterleaving_r10;
			/// <summary>
			/// ASN1 Complex Choice Notation: noInterleaving-r10, interleaving-r10 Optional field
			/// </summary>
			public IeDummyIE Optionalinterleaving_r10 
			{
				get { return _Optionalinterleaving_r10; }
				internal set { _Optionalinterleaving_r10 = value; }
			
			}
			private TagnoInterleaving_r10 _OptionalnoInterleaving_r10;
			/// <summary>
			/// ASN1 Complex Choice Notation: noInterleaving-r10, interleaving-r10 Optional field
			/// </summary>
			public TagnoInterleaving_r10 OptionalnoInterleaving_r10 
			{
				get { return _OptionalnoInterleaving_r10; }
				internal set { _OptionalnoInterleaving_r10 = value; }
			
			}
			private byte _pdsch_Start_r10;
			/// <summary>
			/// ASN1 Notation: pdsch-Start-r10
			/// </summary>
			public byte pdsch_Start_r10 
			{
				get { return _pdsch_Start_r10; }
				internal set { _pdsch_Start_r10 = value; }
			
			}
			private byte __choice_13;
			/// <summary>
			/// ASN1 Choice Field Notation: tdd or fdd
			/// </summary>
			public byte _choice_13 
			{
				get { return __choice_13; }
				internal set { __choice_13 = value; }
			
			}
			private Tagtdd _Optionaltdd;
			/// <summary>
			/// ASN1 Complex Choice Notation: tdd, fdd Optional field
			/// </summary>
			public Tagtdd Optionaltdd 
			{
				get { return _Optionaltdd; }
				internal set { _Optionaltdd = value; }
			
			}
			private Tagfdd _Optionalfdd;
			/// <summary>
			/// ASN1 Complex Choice Notation: tdd, fdd Optional field
			/// </summary>
			public Tagfdd Optionalfdd 
			{
				get { return _Optionalfdd; }
				internal set { _Optionalfdd = value; }
			
			}
			private TagExtension2 _OptionalExtension2;
			/// <summary>
			/// ASN1 Notation: OptionalExtension2
			/// </summary>
			public TagExtension2 OptionalExtension2 
			{
				get { return _OptionalExtension2; }
				internal set { _OptionalExtension2 = value; }
			
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ellipsis2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
				resourceAllocationType_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
				choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
				if(choiceEllipsis == 0)
				{
					TagNormalScope tmpOptionalNormalScope = new TagNormalScope();
					tmpOptionalNormalScope.Decode(frame, cursor, context);
					OptionalNormalScope = tmpOptionalNormalScope;
				}
				else
				{
					TagExtendedScope tmpOptionalExtendedScope = new TagExtendedScope();
					tmpOptionalExtendedScope.Decode(frame, cursor, context);
					OptionalExtendedScope = tmpOptionalExtendedScope;
				}
				_choice_11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
				switch ((byte)_choice_11)
				{
					case (byte)0:
					{
					IeDummyIE tmpOptionalinterleaving_r10 = new IeDummyIE();
					tmpOptionalinterleaving_r10.Decode(frame, cursor, context);
					Optionalinterleaving_r10 = tmpOptionalinterleaving_r10;
	break;
					}
					case (byte)1:
					{
					TagnoInterleaving_r10 tmpOptionalnoInterleaving_r10 = new TagnoInterleaving_r10();
					tmpOptionalnoInterleaving_r10.Decode(frame, cursor, context);
					OptionalnoInterleaving_r10 = tmpOptionalnoInterleaving_r10;
	break;
					}
				}
				pdsch_Start_r10 = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2) + 1);
				_choice_13 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
				switch ((byte)_choice_13)
				{
					case (byte)0:
					{
					Tagtdd tmpOptionaltdd = new Tagtdd();
					tmpOptionaltdd.Decode(frame, cursor, context);
					Optionaltdd = tmpOptionaltdd;
	break;
					}
					case (byte)1:
					{
					Tagfdd tmpOptionalfdd = new Tagfdd();
					tmpOptionalfdd.Decode(frame, cursor, context);
					Optionalfdd = tmpOptionalfdd;
	break;
					}
				}
				if (ellipsis2 == 1)
				{
					TagExtension2 tmpOptionalExtension2 = new TagExtension2();
					tmpOptionalExtension2.Decode(frame, cursor, context);
					OptionalExtension2 = tmpOptionalExtension2;
				}
			}
		
public Tagrpdcch_Config_r10()
{
}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagNormalScope
			{
				private byte __choice_4;
				/// <summary>
				/// ASN1 Choice Field Notation: type0-r10 or type1-r10 or type2-r10
				/// </summary>
				public byte _choice_4 
				{
					get { return __choice_4; }
					internal set { __choice_4 = value; }
				
				}
				private Tagtype01_r10 _Optionaltype01_r10;
				/// <summary>
				/// ASN1 Complex Choice Notation: type0-r10, type1-r10, type2-r10 Optional field
				/// </summary>
				public Tagtype01_r10 Optionaltype01_r10 
				{
					get { return _Optionaltype01_r10; }
					internal set { _Optionaltype01_r10 = value; }
				
				}
				private Tagtype2_r10 _Optionaltype2_r10;
				/// <summary>
				/// ASN1 Complex Choice Notation: type0-r10, type1-r10, type2-r10 Optional field
				/// </summary>
				public Tagtype2_r10 Optionaltype2_r10 
				{
					get { return _Optionaltype2_r10; }
					internal set { _Optionaltype2_r10 = value; }
				
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
					switch ((byte)_choice_4)
					{
						case (byte)0:
						{
						Tagtype01_r10 tmpOptionaltype01_r10 = new Tagtype01_r10();
						tmpOptionaltype01_r10.Decode(frame, cursor, context);
						Optionaltype01_r10 = tmpOptionaltype01_r10;
	break;
						}
						case (byte)1:
						{
						Tagtype2_r10 tmpOptionaltype2_r10 = new Tagtype2_r10();
						tmpOptionaltype2_r10.Decode(frame, cursor, context);
						Optionaltype2_r10 = tmpOptionaltype2_r10;
	break;
						}
					}
				}
public TagNormalScope()
{
}

				[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
				public class Tagtype01_r10
				{
					private byte __choice_6;
					/// <summary>
					/// ASN1 Choice Field Notation: nrb6-r10 or nrb15-r10 or nrb25-r10 or nrb50-r10 or nrb75-r10 or
					/// nrb100-r10
					/// </summary>
					public byte _choice_6 
					{
						get { return __choice_6; }
						internal set { __choice_6 = value; }
					
					}
					private Tagnrb6_r10 _Optionalnrb6_r10;
					/// <summary>
					/// ASN1 Complex Choice Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10, nrb100-r10
					/// Optional field
					/// </summary>
					public Tagnrb6_r10 Optionalnrb6_r10 
					{
						get { return _Optionalnrb6_r10; }
						internal set { _Optionalnrb6_r10 = value; }
					
					}
					private Tagnrb15_r10 _Optionalnrb15_r10;
					/// <summary>
					/// ASN1 Complex Choice Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10, nrb100-r10
					/// Optional field
					/// </summary>
					public Tagnrb15_r10 Optionalnrb15_r10 
					{
						get { return _Optionalnrb15_r10; }
						internal set { _Optionalnrb15_r10 = value; }
					
					}
					private Tagnrb25_r10 _Optionalnrb25_r10;
					/// <summary>
					/// ASN1 Complex Choice Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10, nrb100-r10
					/// Optional field
					/// </summary>
					public Tagnrb25_r10 Optionalnrb25_r10 
					{
						get { return _Optionalnrb25_r10; }
						internal set { _Optionalnrb25_r10 = value; }
					
					}
					private Tagnrb50_r10 _Optionalnrb50_r10;
					/// <summary>
					/// ASN1 Complex Choice Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10, nrb100-r10
					/// Optional field
					/// </summary>
					public Tagnrb50_r10 Optionalnrb50_r10 
					{
						get { return _Optionalnrb50_r10; }
						internal set { _Optionalnrb50_r10 = value; }
					
					}
					private Tagnrb75_r10 _Optionalnrb75_r10;
					/// <summary>
					/// ASN1 Complex Choice Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10, nrb100-r10
					/// Optional field
					/// </summary>
					public Tagnrb75_r10 Optionalnrb75_r10 
					{
						get { return _Optionalnrb75_r10; }
						internal set { _Optionalnrb75_r10 = value; }
					
					}
					private Tagnrb100_r10 _Optionalnrb100_r10;
					/// <summary>
					/// ASN1 Complex Choice Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10, nrb100-r10
					/// Optional field
					/// </summary>
					public Tagnrb100_r10 Optionalnrb100_r10 
					{
						get { return _Optionalnrb100_r10; }
						internal set { _Optionalnrb100_r10 = value; }
					
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						_choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
						switch ((byte)_choice_6)
						{
							case (byte)0:
							{
							Tagnrb6_r10 tmpOptionalnrb6_r10 = new Tagnrb6_r10();
							tmpOptionalnrb6_r10.Decode(frame, cursor, context);
							Optionalnrb6_r10 = tmpOptionalnrb6_r10;
	break;
							}
							case (byte)1:
							{
							Tagnrb15_r10 tmpOptionalnrb15_r10 = new Tagnrb15_r10();
							tmpOptionalnrb15_r10.Decode(frame, cursor, context);
							Optionalnrb15_r10 = tmpOptionalnrb15_r10;
	break;
							}
							case (byte)2:
							{
							Tagnrb25_r10 tmpOptionalnrb25_r10 = new Tagnrb25_r10();
							tmpOptionalnrb25_r10.Decode(frame, cursor, context);
							Optionalnrb25_r10 = tmpOptionalnrb25_r10;
	break;
							}
							case (byte)3:
							{
							Tagnrb50_r10 tmpOptionalnrb50_r10 = new Tagnrb50_r10();
							tmpOptionalnrb50_r10.Decode(frame, cursor, context);
							Optionalnrb50_r10 = tmpOptionalnrb50_r10;
	break;
							}
							case (byte)4:
							{
							Tagnrb75_r10 tmpOptionalnrb75_r10 = new Tagnrb75_r10();
							tmpOptionalnrb75_r10.Decode(frame, cursor, context);
							Optionalnrb75_r10 = tmpOptionalnrb75_r10;
	break;
							}
							case (byte)5:
							{
							Tagnrb100_r10 tmpOptionalnrb100_r10 = new Tagnrb100_r10();
							tmpOptionalnrb100_r10.Decode(frame, cursor, context);
							Optionalnrb100_r10 = tmpOptionalnrb100_r10;
	break;
							}
						}
					}
public Tagtype01_r10()
{
}

					[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
					public class Tagnrb6_r10
					{
						private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_nrb6_r10;
						/// <summary>
						/// ASN1 BIT STRING SIZE(6) Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10,
						/// nrb100-r10 Type.
						/// </summary>
						public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_nrb6_r10 
						{
							get 
							{
							    if (this.m__BitStringArray_nrb6_r10 == null)
							    {
							        this.m__BitStringArray_nrb6_r10 =
							                new ReadOnlyCollection<byte>(
							                        new List<byte>());
							    }
							    return this.m__BitStringArray_nrb6_r10;
							}
							internal set { m__BitStringArray_nrb6_r10 = value; }
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							List<byte> listBitStringArray_nrb6_r10 = new List<byte>(6);
							for(int idx1 = 0; idx1 < 6; ++idx1)
							{
								listBitStringArray_nrb6_r10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
							}
							_BitStringArray_nrb6_r10 = new ReadOnlyCollection<byte>(listBitStringArray_nrb6_r10);

						}
public Tagnrb6_r10()
{
}

					}
					[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
					public class Tagnrb15_r10
					{
						private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_nrb15_r10;
						/// <summary>
						/// ASN1 BIT STRING SIZE(8) Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10,
						/// nrb100-r10 Type.
						/// </summary>
						public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_nrb15_r10 
						{
							get 
							{
							    if (this.m__BitStringArray_nrb15_r10 == null)
							    {
							        this.m__BitStringArray_nrb15_r10 =
							                new ReadOnlyCollection<byte>(
							                        new List<byte>());
							    }
							    return this.m__BitStringArray_nrb15_r10;
							}
							internal set { m__BitStringArray_nrb15_r10 = value; }
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							List<byte> listBitStringArray_nrb15_r10 = new List<byte>(8);
							for(int idx1 = 0; idx1 < 8; ++idx1)
							{
								listBitStringArray_nrb15_r10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
							}
							_BitStringArray_nrb15_r10 = new ReadOnlyCollection<byte>(listBitStringArray_nrb15_r10);

						}
public Tagnrb15_r10()
{
}

					}
					[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
					public class Tagnrb25_r10
					{
						private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_nrb25_r10;
						/// <summary>
						/// ASN1 BIT STRING SIZE(13) Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10,
						/// nrb100-r10 Type.
						/// </summary>
						public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_nrb25_r10 
						{
							get 
							{
							    if (this.m__BitStringArray_nrb25_r10 == null)
							    {
							        this.m__BitStringArray_nrb25_r10 =
							                new ReadOnlyCollection<byte>(
							                        new List<byte>());
							    }
							    return this.m__BitStringArray_nrb25_r10;
							}
							internal set { m__BitStringArray_nrb25_r10 = value; }
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							List<byte> listBitStringArray_nrb25_r10 = new List<byte>(13);
							for(int idx1 = 0; idx1 < 13; ++idx1)
							{
								listBitStringArray_nrb25_r10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
							}
							_BitStringArray_nrb25_r10 = new ReadOnlyCollection<byte>(listBitStringArray_nrb25_r10);

						}
public Tagnrb25_r10()
{
}

					}
					[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
					public class Tagnrb50_r10
					{
						private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_nrb50_r10;
						/// <summary>
						/// ASN1 BIT STRING SIZE(17) Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10,
						/// nrb100-r10 Type.
						/// </summary>
						public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_nrb50_r10 
						{
							get 
							{
							    if (this.m__BitStringArray_nrb50_r10 == null)
							    {
							        this.m__BitStringArray_nrb50_r10 =
							                new ReadOnlyCollection<byte>(
							                        new List<byte>());
							    }
							    return this.m__BitStringArray_nrb50_r10;
							}
							internal set { m__BitStringArray_nrb50_r10 = value; }
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							List<byte> listBitStringArray_nrb50_r10 = new List<byte>(17);
							for(int idx1 = 0; idx1 < 17; ++idx1)
							{
								listBitStringArray_nrb50_r10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
							}
							_BitStringArray_nrb50_r10 = new ReadOnlyCollection<byte>(listBitStringArray_nrb50_r10);

						}
public Tagnrb50_r10()
{
}

					}
					[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
					public class Tagnrb75_r10
					{
						private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_nrb75_r10;
						/// <summary>
						/// ASN1 BIT STRING SIZE(19) Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10,
						/// nrb100-r10 Type.
						/// </summary>
						public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_nrb75_r10 
						{
							get 
							{
							    if (this.m__BitStringArray_nrb75_r10 == null)
							    {
							        this.m__BitStringArray_nrb75_r10 =
							                new ReadOnlyCollection<byte>(
							                        new List<byte>());
							    }
							    return this.m__BitStringArray_nrb75_r10;
							}
							internal set { m__BitStringArray_nrb75_r10 = value; }
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							List<byte> listBitStringArray_nrb75_r10 = new List<byte>(19);
							for(int idx1 = 0; idx1 < 19; ++idx1)
							{
								listBitStringArray_nrb75_r10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
							}
							_BitStringArray_nrb75_r10 = new ReadOnlyCollection<byte>(listBitStringArray_nrb75_r10);

						}
public Tagnrb75_r10()
{
}

					}
					[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
					public class Tagnrb100_r10
					{
						private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_nrb100_r10;
						/// <summary>
						/// ASN1 BIT STRING SIZE(25) Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10,
						/// nrb100-r10 Type.
						/// </summary>
						public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_nrb100_r10 
						{
							get 
							{
							    if (this.m__BitStringArray_nrb100_r10 == null)
							    {
							        this.m__BitStringArray_nrb100_r10 =
							                new ReadOnlyCollection<byte>(
							                        new List<byte>());
							    }
							    return this.m__BitStringArray_nrb100_r10;
							}
							internal set { m__BitStringArray_nrb100_r10 = value; }
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{

							List<byte> listBitStringArray_nrb100_r10 = new List<byte>(25);
							for(int idx1 = 0; idx1 < 25; ++idx1)
							{
								listBitStringArray_nrb100_r10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
							}
							_BitStringArray_nrb100_r10 = new ReadOnlyCollection<byte>(listBitStringArray_nrb100_r10);

						}
public Tagnrb100_r10()
{
}

					}
				}
				[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
				public class Tagtype2_r10
				{
					private byte __choice_8;
					/// <summary>
					/// ASN1 Choice Field Notation: nrb6-r10 or nrb15-r10 or nrb25-r10 or nrb50-r10 or nrb75-r10 or
					/// nrb100-r10
					/// </summary>
					public byte _choice_8 
					{
						get { return __choice_8; }
						internal set { __choice_8 = value; }
					
					}
					private Tagnrb6_r10_1 _Optionalnrb6_r10_1;
					/// <summary>
					/// ASN1 Complex Choice Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10, nrb100-r10
					/// Optional field
					/// </summary>
					public Tagnrb6_r10_1 Optionalnrb6_r10_1 
					{
						get { return _Optionalnrb6_r10_1; }
						internal set { _Optionalnrb6_r10_1 = value; }
					
					}
					private Tagnrb15_r10_1 _Optionalnrb15_r10_1;
					/// <summary>
					/// ASN1 Complex Choice Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10, nrb100-r10
					/// Optional field
					/// </summary>
					public Tagnrb15_r10_1 Optionalnrb15_r10_1 
					{
						get { return _Optionalnrb15_r10_1; }
						internal set { _Optionalnrb15_r10_1 = value; }
					
					}
					private Tagnrb25_r10_1 _Optionalnrb25_r10_1;
					/// <summary>
					/// ASN1 Complex Choice Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10, nrb100-r10
					/// Optional field
					/// </summary>
					public Tagnrb25_r10_1 Optionalnrb25_r10_1 
					{
						get { return _Optionalnrb25_r10_1; }
						internal set { _Optionalnrb25_r10_1 = value; }
					
					}
					private Tagnrb50_r10_1 _Optionalnrb50_r10_1;
					/// <summary>
					/// ASN1 Complex Choice Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10, nrb100-r10
					/// Optional field
					/// </summary>
					public Tagnrb50_r10_1 Optionalnrb50_r10_1 
					{
						get { return _Optionalnrb50_r10_1; }
						internal set { _Optionalnrb50_r10_1 = value; }
					
					}
					private Tagnrb75_r10_1 _Optionalnrb75_r10_1;
					/// <summary>
					/// ASN1 Complex Choice Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10, nrb100-r10
					/// Optional field
					/// </summary>
					public Tagnrb75_r10_1 Optionalnrb75_r10_1 
					{
						get { return _Optionalnrb75_r10_1; }
						internal set { _Optionalnrb75_r10_1 = value; }
					
					}
					private Tagnrb100_r10_1 _Optionalnrb100_r10_1;
					/// <summary>
					/// ASN1 Complex Choice Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10, nrb100-r10
					/// Optional field
					/// </summary>
					public Tagnrb100_r10_1 Optionalnrb100_r10_1 
					{
						get { return _Optionalnrb100_r10_1; }
						internal set { _Optionalnrb100_r10_1 = value; }
					
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{

						_choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
						switch ((byte)_choice_8)
						{
							case (byte)0:
							{
							Tagnrb6_r10_1 tmpOptionalnrb6_r10_1 = new Tagnrb6_r10_1();
							tmpOptionalnrb6_r10_1.Decode(frame, cursor, context);
							Optionalnrb6_r10_1 = tmpOptionalnrb6_r10_1;
	break;
							}
							case (byte)1:
							{
							Tagnrb15_r10_1 tmpOptionalnrb15_r10_1 = new Tagnrb15_r10_1();
							tmpOptionalnrb15_r10_1.Decode(frame, cursor, context);
							Optionalnrb15_r10_1 = tmpOptionalnrb15_r10_1;
	break;
							}
							case (byte)2:
							{
							Tagnrb25_r10_1 tmpOptionalnrb25_r10_1 = new Tagnrb25_r10_1();
							tmpOptionalnrb25_r10_1.Decode(frame, cursor, context);
							Optionalnrb25_r10_1 = tmpOptionalnrb25_r10_1;
	break;
							}
							case (byte)3:
							{
							Tagnrb50_r10_1 tmpOptionalnrb50_r10_1 = new Tagnrb50_r10_1();
							tmpOptionalnrb50_r10_1.Decode(frame, cursor, context);
							Optionalnrb50_r10_1 = tmpOptionalnrb50_r10_1;
	break;
							}
							case (byte)4:
							{
							Tagnrb75_r10_1 tmpOptionalnrb75_r10_1 = new Tagnrb75_r10_1();
							tmpOptionalnrb75_r10_1.Decode(frame, cursor, context);
							Optionalnrb75_r10_1 = tmpOptionalnrb75_r10_1;
	break;
							}
							case (byte)5:
							{
							Tagnrb100_r10_1 tmpOptionalnrb100_r10_1 = new Tagnrb100_r10_1();
							tmpOptionalnrb100_r10_1.Decode(frame, cursor, context);
							Optionalnrb100_r10_1 = tmpOptionalnrb100_r10_1;
	break;
							}
						}
					}
public Tagtype2_r10()
{
}

					[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
					public class Tagnrb6_r10_1
					{
						private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_nrb6_r10;
						/// <summary>
						/// ASN1 BIT STRING SIZE(5) Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10,
						/// nrb100-r10 Type.
						/// </summary>
						public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_nrb6_r10 
						{
							get 
							{
							    if (this.m__BitStringArray_nrb6_r10 == null)
							    {
							        this.m__BitStringArray_nrb6_r10 =
							                new ReadOnlyCollection<byte>(
							                        new List<byte>());
							    }
							    return this.m__BitStringArray_nrb6_r10;
							}
							internal set { m__BitStringArray_nrb6_r10 = value; }
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							List<byte> listBitStringArray_nrb6_r10 = new List<byte>(5);
							for(int idx1 = 0; idx1 < 5; ++idx1)
							{
								listBitStringArray_nrb6_r10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
							}
							_BitStringArray_nrb6_r10 = new ReadOnlyCollection<byte>(listBitStringArray_nrb6_r10);

						}
public Tagnrb6_r10_1()
{
}

					}
					[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
					public class Tagnrb15_r10_1
					{
						private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_nrb15_r10;
						/// <summary>
						/// ASN1 BIT STRING SIZE(7) Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10, nrb100-r10
						/// Type.
						/// </summary>
						public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_nrb15_r10 
						{
							get 
							{
							    if (this.m__BitStringArray_nrb15_r10 == null)
							    {
							        this.m__BitStringArray_nrb15_r10 =
							                new ReadOnlyCollection<byte>(
							                        new List<byte>());
							    }
							    return this.m__BitStringArray_nrb15_r10;
							}
							internal set { m__BitStringArray_nrb15_r10 = value; }
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							List<byte> listBitStringArray_nrb15_r10 = new List<byte>(7);
							for(int idx1 = 0; idx1 < 7; ++idx1)
							{
								listBitStringArray_nrb15_r10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
							}
							_BitStringArray_nrb15_r10 = new ReadOnlyCollection<byte>(listBitStringArray_nrb15_r10);

						}
public Tagnrb15_r10_1()
{
}

					}
					[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
					public class Tagnrb25_r10_1
					{
						private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_nrb25_r10;
						/// <summary>
						/// ASN1 BIT STRING SIZE(9) Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10,
						/// nrb100-r10 Type.
						/// </summary>
						public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_nrb25_r10 
						{
							get 
							{
							    if (this.m__BitStringArray_nrb25_r10 == null)
							    {
							        this.m__BitStringArray_nrb25_r10 =
							                new ReadOnlyCollection<byte>(
							                        new List<byte>());
							    }
							    return this.m__BitStringArray_nrb25_r10;
							}
							internal set { m__BitStringArray_nrb25_r10 = value; }
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{

							List<byte> listBitStringArray_nrb25_r10 = new List<byte>(9);
							for(int idx1 = 0; idx1 < 9; ++idx1)
							{
								listBitStringArray_nrb25_r10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
							}
							_BitStringArray_nrb25_r10 = new ReadOnlyCollection<byte>(listBitStringArray_nrb25_r10);

						}
public Tagnrb25_r10_1()
{
}

					}
					[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
					public class Tagnrb50_r10_1
					{
						private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_nrb50_r10;
						/// <summary>
						/// ASN1 BIT STRING SIZE(11) Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10,
						/// nrb100-r10 Type.
						/// </summary>
						public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_nrb50_r10 
						{
							get 
							{
							    if (this.m__BitStringArray_nrb50_r10 == null)
							    {
							        this.m__BitStringArray_nrb50_r10 =
							                new ReadOnlyCollection<byte>(
							                        new List<byte>());
							    }
							    return this.m__BitStringArray_nrb50_r10;
							}
							internal set { m__BitStringArray_nrb50_r10 = value; }
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							List<byte> listBitStringArray_nrb50_r10 = new List<byte>(11);
							for(int idx1 = 0; idx1 < 11; ++idx1)
							{
								listBitStringArray_nrb50_r10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
							}
							_BitStringArray_nrb50_r10 = new ReadOnlyCollection<byte>(listBitStringArray_nrb50_r10);

						}
public Tagnrb50_r10_1()
{
}

					}
					[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
					public class Tagnrb75_r10_1
					{
						private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_nrb75_r10;
						/// <summary>
						/// ASN1 BIT STRING SIZE(12) Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10,
						/// nrb100-r10 Type.
						/// </summary>
						public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_nrb75_r10 
						{
							get 
							{
							    if (this.m__BitStringArray_nrb75_r10 == null)
							    {
							        this.m__BitStringArray_nrb75_r10 =
							                new ReadOnlyCollection<byte>(
							                        new List<byte>());
							    }
							    return this.m__BitStringArray_nrb75_r10;
							}
							internal set { m__BitStringArray_nrb75_r10 = value; }
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							List<byte> listBitStringArray_nrb75_r10 = new List<byte>(12);
							for(int idx1 = 0; idx1 < 12; ++idx1)
							{
								listBitStringArray_nrb75_r10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
							}
							_BitStringArray_nrb75_r10 = new ReadOnlyCollection<byte>(listBitStringArray_nrb75_r10);

						}
public Tagnrb75_r10_1()
{
}

					}
					[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
					public class Tagnrb100_r10_1
					{
						private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_nrb100_r10;
						/// <summary>
						/// ASN1 BIT STRING SIZE(13) Notation: nrb6-r10, nrb15-r10, nrb25-r10, nrb50-r10, nrb75-r10,
						/// nrb100-r10 Type.
						/// </summary>
						public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_nrb100_r10 
						{
							get 
							{
							    if (this.m__BitStringArray_nrb100_r10 == null)
							    {
							        this.m__BitStringArray_nrb100_r10 =
							                new ReadOnlyCollection<byte>(
							                        new List<byte>());
							    }
							    return this.m__BitStringArray_nrb100_r10;
							}
							internal set { m__BitStringArray_nrb100_r10 = value; }
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{

							List<byte> listBitStringArray_nrb100_r10 = new List<byte>(13);
							for(int idx1 = 0; idx1 < 13; ++idx1)
							{
								listBitStringArray_nrb100_r10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
							}
							_BitStringArray_nrb100_r10 = new ReadOnlyCollection<byte>(listBitStringArray_nrb100_r10);

						}
public Tagnrb100_r10_1()
{
}

					}
				}
			}
			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagExtendedScope
			{
				private byte __choice_9;
				/// <summary>
				/// ASN1 Choice Field Notation: m2-2-r10 or m4-r10
				/// </summary>
				public byte _choice_9 
				{
					get { return __choice_9; }
					internal set { __choice_9 = value; }
				
				}
				private IeAsn1PerSemiConstrainedWholeNumber _NumberOfExtendedBytes;
				/// <summary>
				/// ASN1 Notation: NumberOfExtendedBytes
				/// </summary>
				public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes 
				{
					get { return _NumberOfExtendedBytes; }
					internal set { _NumberOfExtendedBytes = value; }
				
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					_choice_9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,7);
					IeAsn1PerSemiConstrainedWholeNumber tmpNumberOfExtendedBytes = new IeAsn1PerSemiConstrainedWholeNumber();
					tmpNumberOfExtendedBytes.Decode(frame, cursor, context);
					NumberOfExtendedBytes = tmpNumberOfExtendedBytes;
					cursor.PushBitLimit(8 * NumberOfExtendedBytes.value);
					try
					{

					}

					finally
					{
					cursor.PopBitLimit();
					}
				}
public TagExtendedScope()
{
}

			}
			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagnoInterleaving_r10
			{
				private byte _noInterleaving_r10;
				/// <summary>
				/// ASN1 Notation: noInterleaving-r10
				/// </summary>
				public byte noInterleaving_r10 
				{
					get { return _noInterleaving_r10; }
					internal set { _noInterleaving_r10 = value; }
				
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					noInterleaving_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
				}
public TagnoInterleaving_r10()
{
}

			}
			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class Tagtdd
			{
				private byte __choice_15;
				/// <summary>
				/// ASN1 Choice Field Notation: channelSelectionMultiplexingBundling-r10 or fallbackForFormat3
				/// </summary>
				public byte _choice_15 
				{
					get { return __choice_15; }
					internal set { __choice_15 = value; }
				
				}
				private TagchannelSelectionMultiplexingBundling _OptionalchannelSelectionMultiplexingBundling;
				/// <summary>
				/// ASN1 Complex Choice Notation: channelSelectionMultiplexingBundling-r10, fallbackForFormat3
				/// Optional field
				/// </summary>
				public TagchannelSelectionMultiplexingBundling OptionalchannelSelectionMultiplexingBundling 
				{
					get { return _OptionalchannelSelectionMultiplexingBundling; }
					internal set { _OptionalchannelSelectionMultiplexingBundling = value; }
				
				}
				private TagfallbackForFormat3 _OptionalfallbackForFormat3;
				/// <summary>
				/// ASN1 Complex Choice Notation: channelSelectionMultiplexingBundling-r10, fallbackForFormat3
				/// Optional field
				/// </summary>
				public TagfallbackForFormat3 OptionalfallbackForFormat3 
				{
					get { return _OptionalfallbackForFormat3; }
					internal set { _OptionalfallbackForFormat3 = value; }
				
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					_choice_15 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
					switch ((byte)_choice_15)
					{
						case (byte)0:
						{
						TagchannelSelectionMultiplexingBundling tmpOptionalchannelSelectionMultiplexingBundling = new TagchannelSelectionMultiplexingBundling();
						tmpOptionalchannelSelectionMultiplexingBundling.Decode(frame, cursor, context);
						OptionalchannelSelectionMultiplexingBundling = tmpOptionalchannelSelectionMultiplexingBundling;
	break;
						}
						case (byte)1:
						{
						TagfallbackForFormat3 tmpOptionalfallbackForFormat3 = new TagfallbackForFormat3();
						tmpOptionalfallbackForFormat3.Decode(frame, cursor, context);
						OptionalfallbackForFormat3 = tmpOptionalfallbackForFormat3;
	break;
						}
					}
				}
				[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
				public class TagchannelSelectionMultiplexingBundling
				{
					private System.Collections.ObjectModel.ReadOnlyCollection<ushort> m__sequence_1;
					private byte __sequence_1_size;
					/// <summary>
					/// ASN1 SEQUENCE SIZE(1,..,4) Notation: n1PUCCH-AN-List-r10
					/// Contains the number of entries in this sequence.
					/// </summary>
					public byte _sequence_1_size 
					{
						get { return __sequence_1_size; }
						internal set { __sequence_1_size = value; }
					
					}
					/// <summary>
					/// ASN1 SEQUENCE SIZE(1,..,4) Notation: n1PUCCH-AN-List-r10
					/// Field.
					/// </summary>
					public System.Collections.ObjectModel.ReadOnlyCollection<ushort> _sequence_1 
					{
						get 
						{
						    if (this.m__sequence_1 == null)
						    {
						        this.m__sequence_1 =
						                        new ReadOnlyCollection<ushort>(
						                        new List<ushort>());
						    }
						    return this.m__sequence_1;
						}
						internal set { m__sequence_1 = value; }
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{

						_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2) + 1);
						List<ushort> listSequence_1 = new List<ushort>(_sequence_1_size > 4 ? 4 : (int)_sequence_1_size);
						for(int idx1 = 0; idx1 < 4 && idx1 < _sequence_1_size; ++idx1)
						{
							listSequence_1.Add((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,11));
						}
						_sequence_1 = new ReadOnlyCollection<ushort>(listSequence_1);
					}
public TagchannelSelectionMultiplexingBundling()
{
}

				}
				[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
				public class TagfallbackForFormat3
				{
					private IeAsn1OptionalBitmap _OptionalBitmapfallbackForFormat3;
					/// <summary>
					/// ASN1 Complex Choice Notation: n1PUCCH-AN-P1-r10 Optional field
					/// </summary>
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfallbackForFormat3 
					{
						get { return _OptionalBitmapfallbackForFormat3; }
						internal set { _OptionalBitmapfallbackForFormat3 = value; }
					
					}
					private ushort _n1PUCCH_AN_P0_r10;
					/// <summary>
					/// ASN1 Notation: n1PUCCH-AN-P0-r10
					/// </summary>
					public ushort n1PUCCH_AN_P0_r10 
					{
						get { return _n1PUCCH_AN_P0_r10; }
						internal set { _n1PUCCH_AN_P0_r10 = value; }
					
					}
					private ushort? _Optionaln1PUCCH_AN_P1_r10;
					/// <summary>
					/// ASN1 Complex Choice Notation: n1PUCCH-AN-P1-r10 Optional field
					/// </summary>
					public ushort? Optionaln1PUCCH_AN_P1_r10 
					{
						get { return _Optionaln1PUCCH_AN_P1_r10; }
						internal set { _Optionaln1PUCCH_AN_P1_r10 = value; }
					
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{

						IeAsn1OptionalBitmap tmpOptionalBitmapfallbackForFormat3 = new IeAsn1OptionalBitmap();
						tmpOptionalBitmapfallbackForFormat3.Decode(frame, cursor, context, 1);
						BitmapOfOptionalFlagsfallbackForFormat3 = tmpOptionalBitmapfallbackForFormat3;
						n1PUCCH_AN_P0_r10 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,11);
						if(BitmapOfOptionalFlagsfallbackForFormat3.BitFlagIsValidAndEnabled(0))
						{
							Optionaln1PUCCH_AN_P1_r10 = (ushort?)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,11));
						}
					}
public TagfallbackForFormat3()
{
}

				}
			}
			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class Tagfdd
			{
				private IeAsn1OptionalBitmap _OptionalBitmapfdd;
				/// <summary>
				/// ASN1 Complex Choice Notation: n1PUCCH-AN-P1-r10 Optional field
				/// </summary>
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd 
				{
					get { return _OptionalBitmapfdd; }
					internal set { _OptionalBitmapfdd = value; }
				
				}
				private ushort _n1PUCCH_AN_P0_r10;
				/// <summary>
				/// ASN1 Notation: n1PUCCH-AN-P0-r10
				/// </summary>
				public ushort n1PUCCH_AN_P0_r10 
				{
					get { return _n1PUCCH_AN_P0_r10; }
					internal set { _n1PUCCH_AN_P0_r10 = value; }
				
				}
				private ushort? _Optionaln1PUCCH_AN_P1_r10;
				/// <summary>
				/// ASN1 Complex Choice Notation: n1PUCCH-AN-P1-r10 Optional field
				/// </summary>
				public ushort? Optionaln1PUCCH_AN_P1_r10 
				{
					get { return _Optionaln1PUCCH_AN_P1_r10; }
					internal set { _Optionaln1PUCCH_AN_P1_r10 = value; }
				
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap tmpOptionalBitmapfdd = new IeAsn1OptionalBitmap();
					tmpOptionalBitmapfdd.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagsfdd = tmpOptionalBitmapfdd;
					n1PUCCH_AN_P0_r10 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,11);
					if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
					{
						Optionaln1PUCCH_AN_P1_r10 = (ushort?)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,11));
					}
				}
public Tagfdd()
{
}

			}
			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagExtension2
			{
				private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
				/// <summary>
				/// ASN1 Notation: bitmapLength
				/// </summary>
				public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength 
				{
					get { return _bitmapLength; }
					internal set { _bitmapLength = value; }
				
				}
				private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
				/// <summary>
				/// ASN1 Complex Choice Notation: optionalExtension2 Optional field
				/// </summary>
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension 
				{
					get { return _bitmapOfOptionalFlagsExtension; }
					internal set { _bitmapOfOptionalFlagsExtension = value; }
				
				}
				private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
				/// <summary>
				/// ASN1 Notation: UnknownExtensionAddition
				/// </summary>
				public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition 
				{
					get { return _unknownExtensionAddition; }
					internal set { _unknownExtensionAddition = value; }
				
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1NormallySmallNonNegativeWholeNumber tmpBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
					tmpBitmapLength.Decode(frame, cursor, context);
					BitmapLength = tmpBitmapLength;
					IeAsn1OptionalBitmap tmpBitmapOfOptionalFlagsExtension;
					IeAsn1PerUnknownExtensionAddition tmpunknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
					tmpBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
					tmpBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value+1);
					BitmapOfOptionalFlagsExtension = tmpBitmapOfOptionalFlagsExtension;
					tmpunknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
					UnknownExtensionAddition = tmpunknownExtensionAddition;
				}
public TagExtension2()
{
}

			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
			/// <summary>
			/// ASN1 Notation: bitmapLength
			/// </summary>
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength 
			{
				get { return _bitmapLength; }
				internal set { _bitmapLength = value; }
			
			}
			private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
			/// <summary>
			/// ASN1 Complex Choice Notation: optionalExtension Optional field
			/// </summary>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension 
			{
				get { return _bitmapOfOptionalFlagsExtension; }
				internal set { _bitmapOfOptionalFlagsExtension = value; }
			
			}
			private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
			/// <summary>
			/// ASN1 Notation: UnknownExtensionAddition
			/// </summary>
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition 
			{
				get { return _unknownExtensionAddition; }
				internal set { _unknownExtensionAddition = value; }
			
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber tmpBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				tmpBitmapLength.Decode(frame, cursor, context);
				BitmapLength = tmpBitmapLength;
				IeAsn1OptionalBitmap tmpBitmapOfOptionalFlagsExtension;
				IeAsn1PerUnknownExtensionAddition tmpunknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				tmpBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
				tmpBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value+1);
				BitmapOfOptionalFlagsExtension = tmpBitmapOfOptionalFlagsExtension;
				tmpunknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = tmpunknownExtensionAddition;
			}
public TagExtension()
{
}

		}
	}

}
