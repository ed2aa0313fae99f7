namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacPduHeaders
    {
        private IeMacRachPduHeader m_optionalMacRachPduHeader;
        private ReadOnlyCollection<IeMacPduHeader> m_optionalMacPduHeaders;

        public IeMacRachPduHeader OptionalMacRachPduHeader
        {
            get
            {
                return m_optionalMacRachPduHeader;
            }
            internal set
            {
                m_optionalMacRachPduHeader = value;
            }
        }

        public ReadOnlyCollection<IeMacPduHeader> OptionalMacPduHeaders
        {
            get
            {
                return m_optionalMacPduHeaders;
            }
            internal set
            {
                m_optionalMacPduHeaders = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, LteMacTbRntiType rntiType)
        {
            if (rntiType == LteMacTbRntiType.RntiAssociatedWithPdcchCarryingRachResponse)
            {
                IeMacRachPduHeader rachHeader = new IeMacRachPduHeader();
                rachHeader.Decode(frame, cursor, context);
                OptionalMacRachPduHeader = rachHeader;
            }
            else
            {
                List<IeMacPduHeader> headers = new List<IeMacPduHeader>();
                for (int index = 0; index < 256; index++)
                {
                    IeMacPduHeader header = new IeMacPduHeader();
                    header.Decode(frame, cursor, context);
                    headers.Add(header);
                    if (header.E == 0 || cursor.BitsLeft == 0)
                    {
                        break;
                    }
                }
                OptionalMacPduHeaders = new ReadOnlyCollection<IeMacPduHeader>(headers);
            }
        }

        public IeMacPduHeaders()
        {
        }
    }
}
