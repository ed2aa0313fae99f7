/*
 * Decodes two fixed-width unsigned fields in sequence: a 7-bit reference E-TFCI (0..127) followed
 * by a 5-bit power offset (0..31).
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Security;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Windows.Input;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DPDCH_Reference_E_TFCI_r7
    {
        public byte reference_E_TFCI { get; internal set; }
        public byte reference_E_TFCI_PO_r7 { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Order matters here: the 5-bit offset is read from where this 7-bit field ends, so
            // swapping the two reads would misalign both values.
            reference_E_TFCI = (byte)frame.Data.ToUInt32BigEndian(cursor, 7); //7bits
            reference_E_TFCI_PO_r7 = (byte)frame.Data.ToUInt32BigEndian(cursor, 5); //5bits
        }
    }
}
