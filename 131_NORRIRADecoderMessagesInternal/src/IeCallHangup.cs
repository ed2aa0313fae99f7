using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility; 

namespace NORRIRA.Decoder.Messages.Internal
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCallHangup
    {
        private byte m_reportVersion;
        public byte ReportVersion
        {
            get
            {
                return this.m_reportVersion;
            }
            internal set
            {
                this.m_reportVersion = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ReportVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (ReportVersion > 2)
            {
                context.AddRangeFaultWarning("Framework", ReportVersion, "DecoderWarning", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }
}
