namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMmInformation
    {
        private IePlmnGalsaren galsaren;
        private IePlmnMnc mnc;
        private IeLocationAreaCode lac;
        private byte t3212;
        private byte att;

        // GALSAREN.
        // The actual GALSAREN of the UE cell.
        public IePlmnGalsaren Galsaren { get { return galsaren; } internal set { galsaren = value; } }
    
        // MNC.
        // The actual MNC of the UE cell.
        public IePlmnMnc Mnc { get { return mnc; } internal set { mnc = value; } }
    
        // LAC.
        // The actual LAC of the UE cell.
        public IeLocationAreaCode Lac { get { return lac; } internal set { lac = value; } }
    
        // T3212.
        // T3212 for periodic LAU. Valid values are 0 to 255.
        // The real range of T3212 should be 0-255 but with some
        // special conversion. We use the raw data.
        public byte T3212 { get { return t3212; } internal set { t3212 = value; } }
    
        // Att.
        // IMSI attach status.
        // ML1 has define it as 1 bit, but we expand it to 8 bits to avoid cross-byte.
        public byte Att { get { return att; } internal set { att = value; } }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IePlmnGalsaren plmnGalsaren = new IePlmnGalsaren();
            plmnGalsaren.Decode(frame, cursor, context);
            Galsaren = plmnGalsaren;
            
            IePlmnMnc plmnMnc = new IePlmnMnc();
            plmnMnc.Decode(frame, cursor, context);
            Mnc = plmnMnc;
            
            IeLocationAreaCode locationAreaCode;
            locationAreaCode = new IeLocationAreaCode();
            locationAreaCode.Decode(frame, cursor, context);
            Lac = locationAreaCode;
            
            T3212 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Att = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
