using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>Octets.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeWapMmsEventReportUsedProfile
    {
        private byte length;
        private IeAsciiString_8bit usedProfileValue;

        public byte Length
        {
            get { return this.length; }
            internal set { this.length = value; }
        }

        public IeAsciiString_8bit usedProfile
        {
            get { return this.usedProfileValue; }
            internal set { this.usedProfileValue = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Length < 1 || this.Length > 40)
            {
                context.AddRangeFaultWarning("Illegal Value", this.Length, "TransactionId length", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit((int)(this.Length * 8));
            try
            {
                IeAsciiString_8bit tmp = new IeAsciiString_8bit();
                tmp.Decode(frame, cursor, context, this.Length);
                this.usedProfile = tmp;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
