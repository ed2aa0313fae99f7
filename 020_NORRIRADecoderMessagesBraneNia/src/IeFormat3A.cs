using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeFormat3A
    {
        private ReadOnlyCollection<byte> m_tPCCommandArray;

        public ReadOnlyCollection<byte> TPCCommandArray
        {
            get
            {
                if (m_tPCCommandArray == null)
                {
                    m_tPCCommandArray =
                        new ReadOnlyCollection<byte>(
                            (IList<byte>)new List<byte>());
                }
                return m_tPCCommandArray;
            }
            internal set
            {
                m_tPCCommandArray = value;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> commands = new List<byte>(64);
            int commandCount = TagAndValueHelper.GetFormat0Size(context);
            for (int index = 0; index < commandCount; index++)
            {
                commands.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            TPCCommandArray = new ReadOnlyCollection<byte>((IList<byte>)commands);
        }
    }
}
