namespace NORRIRA.Decoder.Messages.Internal
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// Software and test code version info.
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpSwTCInfo
	{
		/// <summary>
		/// Dynamic member field.
		/// </summary>
		ReadOnlyCollection<ContentsElement> m_contents;
		
		/// <summary>
		/// Dynamic member field.
		/// </summary>
		public ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
				if ((m_contents == null))
				{
					m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
				}
				return m_contents;
			}
			internal set
			{
				m_contents = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<ContentsElement> temp = new List<ContentsElement>(64);
			for (int i = 0; ((i < 64) && (cursor.BitsLeft > 15)); i++)
			{
				ContentsElement element = new ContentsElement();
				element.Decode(frame, cursor, context);
				temp.Add(element);
			}
			Contents = new ReadOnlyCollection<ContentsElement>(temp);
		}
		/// <summary>
		/// Contents element.
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ContentsElement
		{
			byte m_iei;
			
			public byte Iei
			{
				get
				{
					return m_iei;
				}
				internal set
				{
					m_iei = value;
				}
			}
			byte m_ieiLength;
			
			public byte IeiLength
			{
				get
				{
					return m_ieiLength;
				}
				internal set
				{
					m_ieiLength = value;
				}
			}
			
			/// <summary>
			/// Optional SW version String data.
			/// </summary>
			IeAsciiString_8bit m_swVersionString;
			
			/// <summary>
			/// Optional SW version String data.
			/// </summary>
			public IeAsciiString_8bit OptionalSoftwareVersionString
			{
				get
				{
					return m_swVersionString;
				}
				internal set
				{
					m_swVersionString = value;
				}
			}
			/// <summary>
			/// Optional test code version String data.
			/// </summary>
			IeAsciiString_8bit m_tcVersionString;
			
			/// <summary>
			/// Optional test code version String data.
			/// </summary>
			public IeAsciiString_8bit OptionalTestCodeVersionString
			{
				get
				{
					return m_tcVersionString;
				}
				internal set
				{
					m_tcVersionString = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//Decode field 'Iei'.
				Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if ((Iei < 1) || (Iei > 2))
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("飮飷飷飿飮飷飡飷飹飽飔飺飴飞飶飘飛飪飲飒飳飥飿飔飳飽飴飛飧飼飖飔飰飮飶", 4652), ((object)(Iei)), gnga8s.qfuvok("飵飤飳飿飺飝飯飷飳飧飜飪飳飳飾飘飛飳飢飓飳飙飛飰飰飳飹飰飾飩飕飘飿飴飴飞飛飥飕飮飳飞飥飔飓飜飛飫飙飛飤飔飜飙飩飺飝飞", 27031), cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				//Decode field 'IeiLength'.
				IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				//Decode conditional field(s).
				switch (Iei)
				{
					case 1:
						//Decode field.
						IeAsciiString_8bit swVersionString1 = new IeAsciiString_8bit();
						swVersionString1.Decode(frame, cursor, context, (ushort)IeiLength);
						OptionalSoftwareVersionString = swVersionString1;
						break;
					case 2:
						//Decode field.
						IeAsciiString_8bit tcVersionString1 = new IeAsciiString_8bit();
						tcVersionString1.Decode(frame, cursor, context, (ushort)IeiLength);
						OptionalTestCodeVersionString = tcVersionString1;
						break;
				}
			}
		}
	}
}
