/*
 * Decodes one byte from the frame into the State property, leaving the shared cursor positioned
 * for the element the caller decodes next.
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
    public class IeRLCStateUL
    {
        private byte _state;

        public byte State { get { return _state; } internal set { _state = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Any byte value from 0 to 255 is stored as read, with no range check.
            State = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            return;
        }
    }
}
