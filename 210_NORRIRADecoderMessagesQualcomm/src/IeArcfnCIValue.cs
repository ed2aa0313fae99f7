// Written: one ARFCN / C-I pair of the NORRIRA C/I log (QualcommNorriraCILogReport.arfcnCIPairs); it stood nowhere.
// Fields as 082's formatter and 352's GsmCarrierToInterferenceComposer read them: the part's IeQualcommArfcn (16 bits)
// and CI in tenths of a dB, -32768 (Int16.MinValue) meaning no value. Guess: CI is a little-endian 16-bit number, as
// the Qualcomm records' other values.
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeArcfnCIValue
    {
        public IeQualcommArfcn Arfcn { get; internal set; }

        public short CI { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeQualcommArfcn arfcn = new IeQualcommArfcn();
            arfcn.Decode(frame, cursor, context);
            Arfcn = arfcn;
            CI = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
    }
}
