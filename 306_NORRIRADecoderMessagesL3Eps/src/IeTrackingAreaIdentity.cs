#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTrackingAreaIdentity
    {
        
        private IePlmnIdentity bc;
        
        private ushort bd;

        /// <summary>
        /// Plmn
        /// </summary>
        public IePlmnIdentity Plmn
        {
            get
            {
                return this.bc;
            }
            internal set
            {
                this.bc = value;
            }
        }
        
        public ushort Tac
        {
            get
            {
                return bd;
            }
            internal set
            {
                bd = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Plmn
            IePlmnIdentity plmn = new IePlmnIdentity();
            plmn.Decode(frame, cursor, context);
            this.Plmn = plmn;
            // Tac
            Tac = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}

#pragma warning restore 1591
