#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Generated based on 3GPP TS 25.331 V12.2.0 (2014-12) protocol specification.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeDynamicTFInformationCCCH
    {
        public IeOctetModeRLC_SizeInfoType2 octetModeRLC_SizeInfoType2 { get; internal set; }

        // 10.3.4.28c
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeOctetModeRLC_SizeInfoType2 octetModeRLC_SizeInfoType2 = new IeOctetModeRLC_SizeInfoType2();
            octetModeRLC_SizeInfoType2.Decode(frame, cursor, context);
            this.octetModeRLC_SizeInfoType2 = octetModeRLC_SizeInfoType2;
        }
    }
}
#pragma warning restore 1591
