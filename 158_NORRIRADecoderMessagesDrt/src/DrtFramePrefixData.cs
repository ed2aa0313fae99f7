using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// DRT FramePrefix Data List
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity) 29188)]
    [ParentMessage(516, typeof(DrtMessage))]
    [DisplayName("DRT FramePrefix Data List")]
    [MessagePath("Mode Reports;DRT;WIMAX")]
    public class DrtFramePrefixData: DrtMessage
    {
        private ReadOnlyCollection<IeFramePrefixData> m_framePrefixDataList;
        private ushort m_numberOfFramePrefixData;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtFramePrefixData));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DrtFramePrefixData(identity, data);
        }

        protected DrtFramePrefixData(MessageIdentity identity, Frame data): base(identity, data)
        {
        }

        /// <summary>
        /// Number of frame prefix data records
        /// </summary>
        public ushort numberOfFramePrefixData
        {
            [System.Diagnostics.Contracts.Pure]
            get { return this.m_numberOfFramePrefixData; }
            internal set { this.m_numberOfFramePrefixData = value; }
        }

        public ReadOnlyCollection<IeFramePrefixData> FramePrefixDataList
        {
            [System.Diagnostics.Contracts.Pure]
            get
            {
                if (m_framePrefixDataList == null)
                {
                    m_framePrefixDataList = new ReadOnlyCollection<IeFramePrefixData>(new List<IeFramePrefixData>());
                }
                return m_framePrefixDataList;
            }
            internal set { this.m_framePrefixDataList = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            numberOfFramePrefixData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int listCapacity = System.Math.Min(65536, numberOfFramePrefixData);
            var FramePrefixDataListList = new System.Collections.Generic.List<IeFramePrefixData>(listCapacity);
            int i = 0;
            while(i < 65536 && i < numberOfFramePrefixData)
            {
                var item = new IeFramePrefixData();
                item.Decode(frame, cursor, context);
                FramePrefixDataListList.Add(item);
                i++;
            }
            FramePrefixDataList = new System.Collections.ObjectModel.ReadOnlyCollection<IeFramePrefixData>(FramePrefixDataListList);
        }
    }
}
