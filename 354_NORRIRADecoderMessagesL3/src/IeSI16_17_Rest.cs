using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSI16_17_Rest
    {
		public TagPARAM OptionalPARAM
		{
			get;
			internal set;
		}
		public void Decode(
			DataFrame frame, 
			Cursor cursor,
			DecoderContext context)
        {
            //Optional PARAM
			if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
			{
            TagPARAM muOptionalPARAM = new TagPARAM();
            
			muOptionalPARAM.Decode( frame, cursor, context);
            
			this.OptionalPARAM = muOptionalPARAM;
			}




        }


		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagPARAM
		{
			public byte priothr
			{
				get;
				internal set;
			}
			public byte lsa
			{
				get;
				internal set;
			}
			public TagGALSAREN_MNC OptionalGALSAREN_MNC
			{
				get;
				internal set;
			}
			public IeLSA_Identity lsa_id
			{
				get;
				internal set;
			}

			private ReadOnlyCollection<IeLSA_Identity> m_addLSA;
			public ReadOnlyCollection<IeLSA_Identity> addLSA 
			{
				get
				{
					if ( m_addLSA == null )
					{
						m_addLSA = new ReadOnlyCollection<IeLSA_Identity>(new List<IeLSA_Identity>());
					}
					return m_addLSA;
				}
				internal set
				{
					m_addLSA = value;
				}
			}
			public void Decode(
				DataFrame frame, 
				Cursor cursor,
				DecoderContext context)
			{
				this.priothr = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.lsa = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				//Optional GALSAREN_MNC
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)  == 1 ) )
				{
            		TagGALSAREN_MNC muOptionalGALSAREN_MNC = new TagGALSAREN_MNC();
            
					muOptionalGALSAREN_MNC.Decode( frame, cursor, context);
					this.OptionalGALSAREN_MNC = muOptionalGALSAREN_MNC;
				}
				IeLSA_Identity mulsa_id = new IeLSA_Identity();
				
				mulsa_id.Decode( frame, cursor, context);
        		
				this.lsa_id = mulsa_id;

            	//Loop Struct IeLSA_Identity
            	List<IeLSA_Identity> muaddLSA = new List<IeLSA_Identity>(8);
            	for(int uLoop = 0; uLoop < 8 && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)  == 1 ); uLoop++ )
            	{
                	IeLSA_Identity paddLSA = new IeLSA_Identity();
            
					paddLSA.Decode( frame, cursor, context);
                	muaddLSA.Add(paddLSA);

            	}
            	this.addLSA = new ReadOnlyCollection<IeLSA_Identity>(muaddLSA);

			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagGALSAREN_MNC
			{
				public ushort galsaren
				{
					get;
					internal set;
				}
				public ushort mnc
				{
					get;
					internal set;
				}
				public void Decode(
					DataFrame frame, 
					Cursor cursor,
					DecoderContext context)
				{
					this.galsaren = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
					this.mnc = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
				}
			}
		}
    }

}
