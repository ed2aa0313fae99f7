using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMMCause
    {
        byte mmCause;
        public byte MmCause
        {
            get
            {
                return this.mmCause;
            }
            internal set
            {
                this.mmCause = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.MmCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
        }
    }

}
