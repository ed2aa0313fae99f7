using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/*Appendix C.1 CDMA IOS Specifications: Page 479 of 487*/

	public partial class IeInformationRecords
	{
		public partial class TagTYPE_00100011
		{
			public TagTYPE_00100011()
			{
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00100111
		{
			#region Property Declartion
			
			private Byte m_mEID_LEN;
			public Byte MEID_LEN
			{
				get
				{
					return m_mEID_LEN;
				}
				internal set
				{
					m_mEID_LEN = value;
				}
			}
			
			
			private ReadOnlyCollection<Byte> m_mEID_ARRAY = null;
			/// <summary>
			/// it is 16 for Version_0
			///it is LEN for Version_1
			/// </summary>
			
			public ReadOnlyCollection<Byte> MEID_ARRAY
			{
				get
				{
					if (m_mEID_ARRAY == null)
					{
						m_mEID_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<System.Byte>(new System.Collections.Generic.List<System.Byte>());
					}
					return m_mEID_ARRAY;
				}
				internal set
				{
					m_mEID_ARRAY = value;
				}
			}
			#endregion
			
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				MEID_LEN = (Byte)frame.Data.ToUInt32BigEndian(cursor, 4);
				
				#region Loop Element: MEID_ARRAY
				
				List<System.Byte> MEID_ARRAYList =
					new System.Collections.Generic.List<System.Byte>(
					MEID_LEN < 16 ? MEID_LEN : 16);
				for (Int32 i = 0; i < 16 && i < MEID_LEN; i++)
				{
					MEID_ARRAYList.Add(frame.Data.ToByteBigEndian(cursor)); //8
				}
				MEID_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<System.Byte>(MEID_ARRAYList);
				#endregion
				
			}
		}
		
		
///<summary> CDMA GALSAREN - Country Specific (ANSI/TIA-2000.x)
///</summary>

///<remarks> Defined In : Section 2.7.3.3.2.2  ANSI/TIA-2000.5-C</remarks>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_11111110
		{
			#region Property Declartion
			
			private UInt16 m_galsaRen;
			public UInt16 GALSAREN
			{
				get
				{
					return m_galsaRen;
				}
				internal set
				{
					m_galsaRen = value;
				}
			}
			
			
			private Byte m_countrySpecific;
			public Byte CountrySpecific
			{
				get
				{
					return m_countrySpecific;
				}
				internal set
				{
					m_countrySpecific = value;
				}
			}
			#endregion
			
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				GALSAREN = (UInt16)frame.Data.ToUInt32BigEndian(cursor, 10);
				CountrySpecific = (Byte)frame.Data.ToUInt32BigEndian(cursor, 6);
			}
		}
	}
}
