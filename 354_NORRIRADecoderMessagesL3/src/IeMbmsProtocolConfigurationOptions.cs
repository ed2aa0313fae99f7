using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMbmsProtocolConfigurationOptions
    {
        public byte Length { get; internal set; }
        private ReadOnlyCollection<byte> m_mbmsProtocolConfigurationOptionsContents;
        /// <remarks>
        /// Array with known length, length is dependent on decoded field(s): Length
        /// </remarks>
        public ReadOnlyCollection<byte> MbmsProtocolConfigurationOptionsContents
        {
            get { return m_mbmsProtocolConfigurationOptionsContents ?? (m_mbmsProtocolConfigurationOptionsContents = new ReadOnlyCollection<byte>(new List<byte>())); }
            internal set { m_mbmsProtocolConfigurationOptionsContents = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (Length < 1 || Length > 251)
            {
                context.AddRangeFaultWarning("Length", Length, "[1 - 251]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            List<byte> MbmsProtocolConfigurationOptionsContents_list = new List<byte>((Length > 251 ? 251 : Length));

            for (int index25 = 0; index25 < 251 && index25 < Length; index25++)
            {
                // No repeat condition
                MbmsProtocolConfigurationOptionsContents_list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            MbmsProtocolConfigurationOptionsContents = new ReadOnlyCollection<byte>(MbmsProtocolConfigurationOptionsContents_list);
        }
    }
}
