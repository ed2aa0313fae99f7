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
    public class IeProtocolConfigurationOptions_ProtocolIdArray
    {
        private ReadOnlyCollection<IeProtocolId> m_iDs;
        /// <remarks>
        /// Array without known length, not a part of the message specification.
        /// </remarks>
        public ReadOnlyCollection<IeProtocolId> IDs
        {
            get { return m_iDs ?? (m_iDs = new ReadOnlyCollection<IeProtocolId>(new List<IeProtocolId>())); }
            internal set { m_iDs = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<IeProtocolId> IDs_list = new List<IeProtocolId>();

            for (int index7 = 0; index7 < 20 && cursor.BitsLeft > 0; index7++)
            {
                int currentBitPosition = cursor.BitPosition;
                uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 16);
                // a 16 bit value in the range 0x0001 - 0x0010 starts the container identifiers, so the protocol identifier array ends here
                if (temp >= 0x0001 && temp <= 0x0010)
                {
                    cursor.BitPosition = currentBitPosition;
                    break;
                }
                cursor.BitPosition = currentBitPosition;
                IeProtocolId IDs_element = new IeProtocolId();
                // No repeat condition
                IDs_element.Decode(frame, cursor, context);
                IDs_list.Add(IDs_element);
            }
            IDs = new ReadOnlyCollection<IeProtocolId>(IDs_list);
        }
    }
}
