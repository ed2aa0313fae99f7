// Written: the PUSCH part of the LTE grant manager common configuration, which
// QualcommLteGrantManagerCommonConfiguration decodes when its PUSCH configuration bit is set; it stood nowhere. Its one
// field as 082's formatter lists it (Enable64QAM, of the part's PuschEnable64Qam enum); one bit wide, as the caller
// skips one bit when the configuration is absent.
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeLteGrantManagerCommonPuschConfiguration
    {
        public PuschEnable64Qam Enable64QAM { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Enable64QAM = (PuschEnable64Qam)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
