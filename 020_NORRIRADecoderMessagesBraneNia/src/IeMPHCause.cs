/*
 * Decodes a single cause byte from the frame at the current cursor position into the Cause
 * property.
 */
using System;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMPHCause
    {
        private byte _cause;

        public byte Cause { get { return _cause; } internal set { _cause = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // One byte is read and the context argument is not used, so the result depends only on
            // the frame data and the cursor.
            Cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
