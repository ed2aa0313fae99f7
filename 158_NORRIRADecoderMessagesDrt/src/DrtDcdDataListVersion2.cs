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
    /// DRT DCD Data List v2
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity) 29196)]
    [ParentMessage(524, typeof(DrtMessage))]
    [DisplayName("DRT DCD Data List v2")]
    [MessagePath("Mode Reports;DRT;WIMAX")]
    public partial class DrtDcdDataListVersion2: DrtMessage
    {
        private ReadOnlyCollection<IeDcdData> m_dcdDataList;
        private ushort m_taskId;
        private ushort m_numberOfDcdData;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtDcdDataListVersion2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DrtDcdDataListVersion2(identity, data);
        }

        public ushort TaskId
        {
            [System.Diagnostics.Contracts.Pure]
            get { return this.m_taskId; }
            internal set { this.m_taskId = value; }
        }

        /// <summary>
        /// Number of DCD data messages
        /// </summary>
        public ushort numberOfDcdData
        {
            [System.Diagnostics.Contracts.Pure]
            get { return this.m_numberOfDcdData; }
            internal set { this.m_numberOfDcdData = value; }
        }

        public ReadOnlyCollection<IeDcdData> DcdDataList
        {
            [System.Diagnostics.Contracts.Pure]
            get
            {
                if (m_dcdDataList == null)
                {
                    m_dcdDataList = new ReadOnlyCollection<IeDcdData>(new List<IeDcdData>());
                }
                return m_dcdDataList;
            }
            internal set { this.m_dcdDataList = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            TaskId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfDcdData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int listCapacity = System.Math.Min(65536, numberOfDcdData);
            var DcdDataListList = new System.Collections.Generic.List<IeDcdData>(listCapacity);
            int i = 0;
            while(i < 65536 && i < numberOfDcdData)
            {
                var item = new IeDcdData();
                item.Decode(frame, cursor, context);
                DcdDataListList.Add(item);
                i++;
            }
            DcdDataList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDcdData>(DcdDataListList);
        }
    }
}
