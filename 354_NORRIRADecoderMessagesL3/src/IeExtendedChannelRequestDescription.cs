using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeExtendedChannelRequestDescription
    {
        private ReadOnlyCollection<IeExtendedChannelRequestDescription_TbfElement> m_tbfRequests;
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsingleTbfRequest { get; internal set; }
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalmultipleTbfRequest { get; internal set; }
        public ReadOnlyCollection<IeExtendedChannelRequestDescription_TbfElement> TbfRequests
        {
            get
            {
                if (m_tbfRequests == null)
                {
                    m_tbfRequests = new ReadOnlyCollection<IeExtendedChannelRequestDescription_TbfElement>(new List<IeExtendedChannelRequestDescription_TbfElement>());
                }
                return m_tbfRequests;
            }
            internal set
            {
                m_tbfRequests = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

        {
            List<IeExtendedChannelRequestDescription_TbfElement> meTbfRequests = new List<IeExtendedChannelRequestDescription_TbfElement>();
            for (int loopCount = 0; loopCount < 8; loopCount++)
            {
                IeExtendedChannelRequestDescription_TbfElement elem = new IeExtendedChannelRequestDescription_TbfElement();
                elem.Decode(frame, cursor, context);
                meTbfRequests.Add(elem);
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
                    break;
            }
            TbfRequests = new ReadOnlyCollection<IeExtendedChannelRequestDescription_TbfElement>(meTbfRequests);
            if (TbfRequests.Count == 1)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE param = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                param.Decode(frame, cursor, context);
                OptionalsingleTbfRequest = param;
            }
            else if (TbfRequests.Count > 1)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE param = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                param.Decode(frame, cursor, context);
                OptionalmultipleTbfRequest = param;
            }
        }
    }
}
