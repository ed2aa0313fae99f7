namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighborCellParameterList
    {
        
        private byte fd;
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeTdNeighborInfo> fe;
        
        private byte ff;
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeGsmNeighborInfo> fg;
        
        #region Properties
        public byte NumberOfTdNeighborCells
        {
            get
            {
                return this.fd;
            }
            internal set
            {
                this.fd = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeTdNeighborInfo> OptionalTdNeighbors
        {
            get
            {
                return this.fe;
            }
            internal set
            {
                this.fe = value;
            }
        }
        
        public byte NumberOfGsmNeighborCells
        {
            get
            {
                return this.ff;
            }
            internal set
            {
                this.ff = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeGsmNeighborInfo> OptionalGsmNeighbors
        {
            get
            {
                return this.fg;
            }
            internal set
            {
                this.fg = value;
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NumberOfTdNeighborCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.NumberOfTdNeighborCells > 0)
            {
                int j2 = this.NumberOfTdNeighborCells > 256 ? 256 : this.NumberOfTdNeighborCells;
                List<IeTdNeighborInfo> item = new List<IeTdNeighborInfo>(j2);
                for (int j = 0; j < 256 && j < this.NumberOfTdNeighborCells; j++)
                {
                    IeTdNeighborInfo o1 = new IeTdNeighborInfo();
                    o1.Decode(frame, cursor, context);
                    item.Add(o1);
                }
                this.OptionalTdNeighbors = new System.Collections.ObjectModel.ReadOnlyCollection<IeTdNeighborInfo>(item);
            }

            cursor.Move(8);

            this.NumberOfGsmNeighborCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.NumberOfGsmNeighborCells > 0)
            {
                int i2 = this.NumberOfGsmNeighborCells > 256 ? 256 : this.NumberOfGsmNeighborCells;
                List<IeGsmNeighborInfo> item0 = new List<IeGsmNeighborInfo>(i2);
                for (int i = 0; i < 256 && i < this.NumberOfGsmNeighborCells; i++)
                {
                    IeGsmNeighborInfo element = new IeGsmNeighborInfo();
                    element.Decode(frame, cursor, context);
                    item0.Add(element);
                }
                this.OptionalGsmNeighbors = new System.Collections.ObjectModel.ReadOnlyCollection<IeGsmNeighborInfo>(item0);
            }
        }
    }
}
