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
    public class IeDlMapDlHarqIrCcSbBrstIe
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapDlHarqIrCcData> m_dlMapDlHarqIrCcDataList;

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

        public ushort numberOfDlMapDlHarqIrCcData
        {
            get
            {
                return this.m_numberOfDlMapDlHarqIrCcData;
            }
            internal set
            {
                this.m_numberOfDlMapDlHarqIrCcData = value;
            }
        }

        public ReadOnlyCollection<IeDlMapDlHarqIrCcData> DlMapDlHarqIrCcDataList
        {
            get
            {
                if (this.m_dlMapDlHarqIrCcDataList == null)
                {
                    this.m_dlMapDlHarqIrCcDataList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapDlHarqIrCcData>((System.Collections.Generic.IList<IeDlMapDlHarqIrCcData>)new System.Collections.Generic.List<IeDlMapDlHarqIrCcData>());
                }
                return this.m_dlMapDlHarqIrCcDataList;
            }
            internal set
            {
                this.m_dlMapDlHarqIrCcDataList = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.NumSubBurst = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumAckChannel = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.numberOfDlMapDlHarqIrCcData = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int capacity;
            if ((long)(ulong)this.numberOfDlMapDlHarqIrCcData > 65536L)
            {
                capacity = 65536;
            }
            else
            {
                capacity = this.numberOfDlMapDlHarqIrCcData;
            }
            System.Collections.Generic.List<IeDlMapDlHarqIrCcData> list = new System.Collections.Generic.List<IeDlMapDlHarqIrCcData>(capacity);
            for (int index = 0; index < 65536 && index < this.numberOfDlMapDlHarqIrCcData; index++)
            {
                IeDlMapDlHarqIrCcData item = new IeDlMapDlHarqIrCcData();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this.DlMapDlHarqIrCcDataList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapDlHarqIrCcData>((System.Collections.Generic.IList<IeDlMapDlHarqIrCcData>)list);
        }


        ushort m_numSubBurst;

        ushort m_numAckChannel;

        ushort m_numberOfDlMapDlHarqIrCcData;


        public IeDlMapDlHarqIrCcSbBrstIe()
        {
        }
    }
}
