namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3EpsInner;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// Table name: Uplink Power Control Common v1020 (UplinkPowerControlCommon-v1020).
    /// File Reference: Rel-11/36331-ba0_asn1.txt 
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUplinkPowerControlCommon_v1020
    {
        /// <summary>
        /// Value is encoded in accordance to 36.331 Section 6.3.6 .
        /// 
        /// Field name: deltaF_PUCCH_Format3-r10 .
        /// dB__x__10
        /// </summary>
        private byte cah;
        
        public byte deltaF_PUCCH_Format3_r10
        {
            internal set
            {
                cah = value;
            }
            get
            {
                return this.cah;
            }
        }
        
        /// <summary>
        /// Value is encoded in accordance to 36.331 Section 6.3.6 .
        /// 
        /// Field name: deltaF-PUCCH-Format1bCS-r10 .
        /// dB0
        /// </summary>
        private byte cai;
        
        public byte deltaF_PUCCH_Format1bCS_r10
        {
            internal set
            {
                this.cai = value;
            }
            get
            {
                return this.cai;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.deltaF_PUCCH_Format3_r10 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.deltaF_PUCCH_Format1bCS_r10 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
        }
    }
}
