/*
 * Decodes a single 4-bit unsigned SIB occurrence value tag, 0..15.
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
    public class IeSIBOccurValueTag
    {
        public byte SIBOccurValueTag { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The byte cast cannot lose data because a 4-bit value never exceeds 15.
            SIBOccurValueTag = (byte)frame.Data.ToUInt32BigEndian(cursor, 4); //4 bits
        }
    }
}
