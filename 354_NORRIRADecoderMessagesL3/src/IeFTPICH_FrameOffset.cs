/*
 * Decodes a single 8-bit frame offset value, 0..255, read as one byte at the cursor.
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
    public class IeFTPICH_FrameOffset
    {
        public byte FTPICH_FrameOffset { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The whole field is taken with the single-byte reader, so no narrowing cast is
            // needed.
            FTPICH_FrameOffset = frame.Data.ToByteBigEndian(cursor); //8 bits
        }
    }
}
