/*
 * Decodes a pair of mandatory elements, the IMSI followed by the ESN, from the shared cursor; with
 * no presence bitmap both are always read, so the order of the two calls must match the stream.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIMSI_and_ESN_DS_41
    {
        public IeIMSI_DS_41 imsi_DS_41 { get; internal set; }

        public IeESN_DS_41 esn_DS_41 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeIMSI_DS_41 imsi = new IeIMSI_DS_41();
            imsi.Decode(frame, cursor, context);
            this.imsi_DS_41 = imsi;
            IeESN_DS_41 esn = new IeESN_DS_41();
            esn.Decode(frame, cursor, context);
            this.esn_DS_41 = esn;
        }
    }
}
