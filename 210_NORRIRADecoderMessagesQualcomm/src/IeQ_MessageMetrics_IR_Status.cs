using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeQ_MessageMetrics_IR_Status
    {
        private byte m_bsnOutOfRange;
        
		public byte BSN_OutOfRange
		{
			get {return m_bsnOutOfRange; }
			internal set{m_bsnOutOfRange=value;}
		}

		private byte m_irCombining;
        
		public byte IR_Combining
		{
			get {return m_irCombining; }
			internal set{m_irCombining=value;}
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			cursor.Move(6);
			this.BSN_OutOfRange = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.IR_Combining = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
