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
    /// DRT DownlinkMap Data List
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity) 29189)]
    [ParentMessage(517, typeof(DrtMessage))]
    [DisplayName("DRT DownlinkMap Data List")]
    [MessagePath("Mode Reports;DRT;WIMAX")]
    public class DrtDownlinkMapData: DrtMessage
    {
        private ReadOnlyCollection<IeDownlinkMapData> m_downlinkMapDataList;
        private ushort m_numberOfDownlinkMapData;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtDownlinkMapData));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DrtDownlinkMapData(identity, data);
        }

        protected DrtDownlinkMapData(MessageIdentity identity, Frame data): base(identity, data)
        {
        }

        /// <summary>
        /// Number of downlink MAP data records
        /// </summary>
        public ushort numberOfDownlinkMapData
        {
            [System.Diagnostics.Contracts.Pure]
            get { return this.m_numberOfDownlinkMapData; }
            internal set { this.m_numberOfDownlinkMapData = value; }
        }

        public ReadOnlyCollection<IeDownlinkMapData> DownlinkMapDataList
        {
            [System.Diagnostics.Contracts.Pure]
            get
            {
                if (m_downlinkMapDataList == null)
                {
                    m_downlinkMapDataList = new ReadOnlyCollection<IeDownlinkMapData>(new List<IeDownlinkMapData>());
                }
                return m_downlinkMapDataList;
            }
            internal set { this.m_downlinkMapDataList = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            numberOfDownlinkMapData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int listCapacity = System.Math.Min(65536, numberOfDownlinkMapData);
            var DownlinkMapDataListList = new System.Collections.Generic.List<IeDownlinkMapData>(listCapacity);
            int i = 0;
            while(i < 65536 && i < numberOfDownlinkMapData)
            {
                var item = new IeDownlinkMapData();
                item.Decode(frame, cursor, context);
                DownlinkMapDataListList.Add(item);
                i++;
            }
            DownlinkMapDataList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDownlinkMapData>(DownlinkMapDataListList);
        }
    }
}
