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
    public class IeProtocolConfigurationOptions_ContainerIdArray
    {
        private ReadOnlyCollection<IeContainerId> m_iDs;
        /// <remarks>
        /// Array without known length, not a part of the message specification.
        /// </remarks>
        public ReadOnlyCollection<IeContainerId> IDs
        {
            get { return m_iDs ?? (m_iDs = new ReadOnlyCollection<IeContainerId>(new List<IeContainerId>())); }
            internal set { m_iDs = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<IeContainerId> IDs_list = new List<IeContainerId>(20);

            for (int index3 = 0; index3 < 20 && cursor.BitsLeft > 0; index3++)
            {
                IeContainerId IDs_element = new IeContainerId();
                // No repeat condition
                IDs_element.Decode(frame, cursor, context);
                IDs_list.Add(IDs_element);
            }
            IDs = new ReadOnlyCollection<IeContainerId>(IDs_list);
        }
    }
}
