namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMimoDlStcHarqSbBrstIe
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapMimoDlStcHarqData> m_dlMapMimoDlStcHarqDataList;

        public ushort NumSubBurst
        {
            get
            {
                return this.m_numSubBurst;
            }
            internal set
            {
                this.m_numSubBurst = value;
            }
        }

        public ushort NumAckChannel
        {
            get
            {
                return this.m_numAckChannel;
            }
            internal set
            {
                this.m_numAckChannel = value;
            }
        }

        public ushort numberOfDlMapMimoDlStcHarqData
        {
            get
            {
                return this.m_numberOfDlMapMimoDlStcHarqData;
            }
            internal set
            {
                this.m_numberOfDlMapMimoDlStcHarqData = value;
            }
        }

        public ReadOnlyCollection<IeDlMapMimoDlStcHarqData> DlMapMimoDlStcHarqDataList
        {
            get
            {
                if (this.m_dlMapMimoDlStcHarqDataList == null)
                {
                    this.m_dlMapMimoDlStcHarqDataList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapMimoDlStcHarqData>((System.Collections.Generic.IList<IeDlMapMimoDlStcHarqData>)new System.Collections.Generic.List<IeDlMapMimoDlStcHarqData>());
                }
                return this.m_dlMapMimoDlStcHarqDataList;
            }
            internal set
            {
                this.m_dlMapMimoDlStcHarqDataList = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.NumSubBurst = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumAckChannel = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.numberOfDlMapMimoDlStcHarqData = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int capacity;
            if ((long)(ulong)this.numberOfDlMapMimoDlStcHarqData > 65536L)
            {
                capacity = 65536;
            }
            else
            {
                capacity = this.numberOfDlMapMimoDlStcHarqData;
            }
            System.Collections.Generic.List<IeDlMapMimoDlStcHarqData> list = new System.Collections.Generic.List<IeDlMapMimoDlStcHarqData>(capacity);
            for (int index = 0; index < 65536 && index < this.numberOfDlMapMimoDlStcHarqData; index++)
            {
                IeDlMapMimoDlStcHarqData item = new IeDlMapMimoDlStcHarqData();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this.DlMapMimoDlStcHarqDataList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapMimoDlStcHarqData>((System.Collections.Generic.IList<IeDlMapMimoDlStcHarqData>)list);
        }


        ushort m_numSubBurst;

        ushort m_numAckChannel;

        ushort m_numberOfDlMapMimoDlStcHarqData;


        public IeDlMapMimoDlStcHarqSbBrstIe()
        {
        }
    }
}
