/*
 * Decodes two packed numbers, a width-7 reference value followed by a width-5 offset, and narrows
 * each to a byte.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeE_DPDCH_Reference_E_TFCI
    {
        public byte reference_E_TFCI { get; internal set;} 
        public byte reference_E_TFCI_PO { get; internal set;} 
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            // Both reads share the cursor, so the width-7 field must be read before the width-5
            // one.
            this.reference_E_TFCI = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            this.reference_E_TFCI_PO = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
    }
}
