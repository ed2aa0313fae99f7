using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeQ_Power_dBmDiv16
    {
        private short m_value;
        
		public short value
		{
			get {return m_value; }
			internal set{m_value=value;}
		}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			this.value = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
    }
}
