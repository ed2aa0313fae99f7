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
    public class IeDlMapDlHarqIrCtcSbBrstIe
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapDlHarqIrCtcData> m_dlMapDlHarqIrCtcDataList;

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

        public ushort numberOfDlMapDlHarqIrCtcData
        {
            get
            {
                return this.m_numberOfDlMapDlHarqIrCtcData;
            }
            internal set
            {
                this.m_numberOfDlMapDlHarqIrCtcData = value;
            }
        }

        public ReadOnlyCollection<IeDlMapDlHarqIrCtcData> DlMapDlHarqIrCtcDataList
        {
            get
            {
                if (this.m_dlMapDlHarqIrCtcDataList == null)
                {
                    this.m_dlMapDlHarqIrCtcDataList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapDlHarqIrCtcData>((System.Collections.Generic.IList<IeDlMapDlHarqIrCtcData>)new System.Collections.Generic.List<IeDlMapDlHarqIrCtcData>());
                }
                return this.m_dlMapDlHarqIrCtcDataList;
            }
            internal set
            {
                this.m_dlMapDlHarqIrCtcDataList = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.NumSubBurst = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumAckChannel = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.numberOfDlMapDlHarqIrCtcData = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int capacity;
            if ((long)(ulong)this.numberOfDlMapDlHarqIrCtcData > 65536L)
            {
                capacity = 65536;
            }
            else
            {
                capacity = this.numberOfDlMapDlHarqIrCtcData;
            }
            System.Collections.Generic.List<IeDlMapDlHarqIrCtcData> list = new System.Collections.Generic.List<IeDlMapDlHarqIrCtcData>(capacity);
            for (int index = 0; index < 65536 && index < this.numberOfDlMapDlHarqIrCtcData; index++)
            {
                IeDlMapDlHarqIrCtcData item = new IeDlMapDlHarqIrCtcData();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this.DlMapDlHarqIrCtcDataList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapDlHarqIrCtcData>((System.Collections.Generic.IList<IeDlMapDlHarqIrCtcData>)list);
        }


        ushort m_numSubBurst;

        ushort m_numAckChannel;

        ushort m_numberOfDlMapDlHarqIrCtcData;


        public IeDlMapDlHarqIrCtcSbBrstIe()
        {
        }
    }
}
