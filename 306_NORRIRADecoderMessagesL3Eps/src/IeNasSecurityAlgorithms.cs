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
    public class IeNasSecurityAlgorithms
    {
        
        private byte bs;
        
        private byte bt;

        public byte TypeOfCipheringAlgorithm
        {
            get
            {
                return this.bs;
            }
            internal set
            {
                this.bs = value;
            }
        }
        
        public byte TypeOfIntegrityProtectionAlgorithm
        {
            get
            {
                return this.bt;
            }
            internal set
            {
                this.bt = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Spare
            cursor.Move(1);
            // TypeOfCipheringAlgorithm
            TypeOfCipheringAlgorithm = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            // Spare
            cursor.Move(1);
            // TypeOfIntegrityProtectionAlgorithm
            TypeOfIntegrityProtectionAlgorithm = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
        }
    }
}

#pragma warning restore 1591
