#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEpsAttachType
    {
        
        private EpsAttachTypeValue bq;

        public EpsAttachTypeValue EpsAttachTypeValue
        {
            get
            {
                return this.bq;
            }
            internal set
            {
                this.bq = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Spare
            cursor.Move(1);
            // EpsAttachTypeValue
            uint epsAttachTypeValue = ((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.EpsAttachTypeValue = ((EpsAttachTypeValue)(epsAttachTypeValue));
        }
    }
}

#pragma warning restore 1591
