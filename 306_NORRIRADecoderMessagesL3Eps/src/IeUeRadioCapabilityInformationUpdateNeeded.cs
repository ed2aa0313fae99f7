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
    public class IeUeRadioCapabilityInformationUpdateNeeded
    {
        
        private byte br;

        /// <summary>
        /// UrcUpd Value
        /// </summary>
        public byte UrcUpd
        {
            get
            {
                return this.br;
            }
            internal set
            {
                this.br = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Spare
            cursor.Move(3);
            // UrcUpd
            UrcUpd = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
        }
    }
}

#pragma warning restore 1591
