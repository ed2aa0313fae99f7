/*
 * Decodes a list of up to eight TBF request elements, each followed by a one-bit continuation
 * flag, and then decodes one trailing IeDummyIE. Which property receives that IeDummyIE depends on
 * whether one element or several were read. All reads go through the shared cursor, so the order
 * of the steps fixes the bit layout.
 */
using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIuModeChannelRequestDescription
    {
        public IeDummyIE OptionalsingleTbfRequest { get;  internal set; }
        public IeDummyIE OptionalmultipleTbfRequest { get;  internal set; }
        private ReadOnlyCollection<IeIuModeChannelRequestDescription_TbfElement> m_tbfRequests;
        /// <summary>
        /// The getter lazily substitutes an empty read-only list, so callers never see null, even
        /// before Decode has run.
        /// </summary>
        public ReadOnlyCollection<IeIuModeChannelRequestDescription_TbfElement> TbfRequests 
        { 
            get 
            {
                if (m_tbfRequests == null)
                {
                    m_tbfRequests = new ReadOnlyCollection<IeIuModeChannelRequestDescription_TbfElement>(new List<IeIuModeChannelRequestDescription_TbfElement>());
                }
                return m_tbfRequests;
            }
            internal set
            {
                m_tbfRequests = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<IeIuModeChannelRequestDescription_TbfElement> _TbfRequests = new List<IeIuModeChannelRequestDescription_TbfElement>();
            // The flag is read after every element, including the eighth, and a 0 stops the loop.
            // At least one element is always decoded. Example: flags 1 then 0 give two elements.
            for (int i = 0; i < 8; i++)
            {
                IeIuModeChannelRequestDescription_TbfElement member = new IeIuModeChannelRequestDescription_TbfElement();
                member.Decode(frame, cursor, context);
                _TbfRequests.Add(member);
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
                {
                    break;
                }
            }
            TbfRequests = new ReadOnlyCollection<IeIuModeChannelRequestDescription_TbfElement>(_TbfRequests);
            // Count is at least 1 here, so exactly one of the two optional properties is set. With
            // two elements, the dummy goes into OptionalmultipleTbfRequest.
            if (TbfRequests.Count == 1)
            {
                IeDummyIE _OptionalsingleTbfRequest =new IeDummyIE();
                _OptionalsingleTbfRequest.Decode(frame, cursor, context);
                OptionalsingleTbfRequest = _OptionalsingleTbfRequest;
            }
            if (TbfRequests.Count >1)
            {
                IeDummyIE _OptionalmultipleTbfRequest =new IeDummyIE();
                _OptionalmultipleTbfRequest.Decode(frame, cursor, context);
                OptionalmultipleTbfRequest = _OptionalmultipleTbfRequest;
            }
       }
    }
}
