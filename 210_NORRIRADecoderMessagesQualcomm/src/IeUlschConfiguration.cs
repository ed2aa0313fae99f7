using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUlschConfiguration
	{
		byte m_maxHarqTransmissions;
		public byte MaxHarqTransmissions 
		{
			get
			{
				return m_maxHarqTransmissions;
			}
			
			internal set
			{
				
				m_maxHarqTransmissions = value;
			}
		}
		byte m_ttiBundlingEnabled;
		public byte TtiBundlingEnabled 
		{
			get
			{
				return m_ttiBundlingEnabled;
			}
			
			internal set
			{
				
				m_ttiBundlingEnabled = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.MaxHarqTransmissions = (byte)((byte)frame.Data.ToUInt32BigEndian(cursor, 5));
			this.TtiBundlingEnabled = (byte)((byte)frame.Data.ToUInt32BigEndian(cursor, 1));
			
		}
	}

}
