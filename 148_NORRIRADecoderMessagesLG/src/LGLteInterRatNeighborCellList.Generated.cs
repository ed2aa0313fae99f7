namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute(MessageIdentity.LGLteInterRatNeighborCellList)]
    [ParentMessageAttribute(46190, typeof(LGLogMessage))]
    [DisplayName("LTE Neighbor Cell List Inter-RAT")]
    public class LGLteInterRatNeighborCellList : LGLogMessage
    {
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteInterRatNeighborCellList));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteInterRatNeighborCellList(identity, data);
        }
        
        protected LGLteInterRatNeighborCellList(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
    
        private byte m_numCells;
        public byte NumCells
        {
            get
            {
                return this.m_numCells;
            }
            internal set
            {
                this.m_numCells = value;
            }
        }
    
        private ReadOnlyCollection<IeInterRatCellInfoItem> m_cellList;
        public ReadOnlyCollection<IeInterRatCellInfoItem> CellList
        {
            get
            {
                if ((this.m_cellList == null))
                {
                    this.m_cellList = new ReadOnlyCollection<IeInterRatCellInfoItem>(new List<IeInterRatCellInfoItem>());
                }
                return this.m_cellList;
            }
            internal set
            {
                this.m_cellList = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.NumCells > 64))
            {
                context.AddRangeFaultWarning("NumCells", this.NumCells, "1 - 64", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.Move(24);
            List<IeInterRatCellInfoItem> v9;
            int v10;
            if ((NumCells > 64))
            {
                v10 = 64;
            }
            else
            {
                v10 = NumCells;
            }
            v9 = new List<IeInterRatCellInfoItem>(v10);
            for (int i = 0; ((i < 64) 
                        && (i < this.NumCells)); i = (i + 1))
            {
                IeInterRatCellInfoItem v7 = new global::NORRIRA.Decoder.Messages.LG.IeInterRatCellInfoItem();
                v7.Decode(frame, cursor, context);
                v9.Add(v7);
            }
            this.CellList = new ReadOnlyCollection<IeInterRatCellInfoItem>(v9);
        }
    }
}
