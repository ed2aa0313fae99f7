using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;

using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// Description of IeMmsSendSubject.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMmsSendSubject
    {
        private byte length_field;
        private IeAsciiString_8bit subj_field;

        public byte length
        {
            get { return this.length_field; }
            internal set { this.length_field = value; }
        }
        public IeAsciiString_8bit subj
        {
            get { return this.subj_field; }
            internal set { this.subj_field = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeAsciiString_8bit subj = new IeAsciiString_8bit();
            subj.Decode(frame, cursor, context, (UInt16)this.length);
            this.subj = subj;
            return;
        }
    }


}
