using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommHsdpaUlHsDpcchItem
	{
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.UInt16 logCode, byte VersionNumber)
		{
			if (logCode == 16924 && VersionNumber == 0)
			{
				IeMimoItem mimo = new IeMimoItem();
				mimo.Decode(frame, cursor, context);
				OptionalMimoVersion0 = mimo;
			}
			else if (logCode == 16924 && VersionNumber == 1)
			{
				IeCqiEdition2 cqi = new IeCqiEdition2();
				cqi.Decode(frame, cursor, context);
				OptionalMimoVersion1 = cqi;
			}
			else
			{
				IeQualcommHsdpaUlHsDpcchItem.TagPREREV2b tag = new IeQualcommHsdpaUlHsDpcchItem.TagPREREV2b();
				tag.Decode(frame, cursor, context);
				OptionalPREREV2b = tag;
			}
			if (logCode == 16907 || logCode == 16924)
			{
				cursor.Move(16);
				cursor.Move(16);
				cursor.Move(16);
				cursor.Move(16);
			}
		}
		
		
		public IeQualcommHsdpaUlHsDpcchItem()
		{
		}
		
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagPREREV2b
		{
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				cursor.Move(1);
				ackNack = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				CQI = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}
			
			
			public TagPREREV2b()
			{
			}
			
			private byte m_ackNack;
			
			public byte ackNack
			{
				get
				{
					return m_ackNack;
				}
				
				internal set
				{
					m_ackNack = value;
				}
			}
			
			private byte m_cqi;
			
			public byte CQI
			{
				get
				{
					return m_cqi;
				}
				
				internal set
				{
					m_cqi = value;
				}
			}
		}
		
		private IeMimoItem m_optionalMimoVersion0;
		private IeCqiEdition2 m_optionalMimoVersion1;
		private TagPREREV2b m_optionalPREREV2b;
		public IeMimoItem OptionalMimoVersion0
		{
			get
			{
				return m_optionalMimoVersion0;
			}
			internal set
			{
				m_optionalMimoVersion0 = value;
			}
		}
		public IeCqiEdition2 OptionalMimoVersion1
		{
			get
			{
				return m_optionalMimoVersion1;
			}
			internal set
			{
				m_optionalMimoVersion1 = value;
			}
		}
		public TagPREREV2b OptionalPREREV2b
		{
			get
			{
				return m_optionalPREREV2b;
			}
			
			internal set
			{
				m_optionalPREREV2b = value;
			}
		}
	}
}
