using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePELVAVEL_Configuration
    {
        // Names of the values of pelvavel_Category (ASN.1 order) that 155's text formatter casts to a number.
        public enum Pelvavel_Category { a, b, c }
        public byte pelvavel_Category { get; internal set; }
        public IePELVAVEL_AccessClassBarredList pelvavel_AccessClassBarredList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.pelvavel_Category = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            IePELVAVEL_AccessClassBarredList iePELVAVEL_AccessClassBarredList = new IePELVAVEL_AccessClassBarredList();
            iePELVAVEL_AccessClassBarredList.Decode(frame, cursor, context);
            this.pelvavel_AccessClassBarredList = iePELVAVEL_AccessClassBarredList;
        }
    }
}
