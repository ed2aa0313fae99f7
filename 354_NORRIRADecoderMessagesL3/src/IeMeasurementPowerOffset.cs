/*
 * Decodes a signed measurement power offset that is stored as a 6-bit unsigned number biased by
 * 12.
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
    public class IeMeasurementPowerOffset
    {
        public sbyte MeasurementPowerOffset { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The subtraction happens in int, so the raw range 0..63 becomes -12..51, which fits
            // in sbyte. For example, raw 20 gives 8 and raw 5 gives -7.
            MeasurementPowerOffset = (sbyte)((byte)frame.Data.ToUInt32BigEndian(cursor, 6) - 12); //6 bits
        }
    }
}
