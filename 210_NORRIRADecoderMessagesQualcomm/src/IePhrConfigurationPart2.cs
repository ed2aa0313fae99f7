namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
    using System.Xml.Serialization;
	using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePhrConfigurationPart2
	{
        Byte m_dlPathlossChangeThreshold;
        
        public Byte DlPathlossChangeThreshold
        {
            get { return this.m_dlPathlossChangeThreshold; }
            internal set { this.m_dlPathlossChangeThreshold = value; }
        }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.DlPathlossChangeThreshold = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
}
