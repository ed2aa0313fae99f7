namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighborCellState
    {
        private byte numberOfTdNeighborCells;
        private ReadOnlyCollection<IeTdNeighborStateInfo> optionalTdNeighbors;
        private byte numberOfGsmNeighborCells;
        private ReadOnlyCollection<IeGsmNeighborStateInfo> optionalGsmNeighbors;

        // NumberOfTdNeighborCells.
        // Valid values are 0 to 256.
        public byte NumberOfTdNeighborCells { get { return numberOfTdNeighborCells; } internal set { numberOfTdNeighborCells = value; } }
    
        // OptionalTdNeighbors. Valid when NumberOfTdNeighborCells is non-zero.
        public ReadOnlyCollection<IeTdNeighborStateInfo> OptionalTdNeighbors { get { return optionalTdNeighbors; } internal set { optionalTdNeighbors = value; } }
    
        // NumberOfGsmNeighborCells.
        // Valid values are 0 to 32.
        public byte NumberOfGsmNeighborCells { get { return numberOfGsmNeighborCells; } internal set { numberOfGsmNeighborCells = value; } }
    
        // OptionalGsmNeighbors. Valid when NumberOfGsmNeighborCells is non-zero.
        public ReadOnlyCollection<IeGsmNeighborStateInfo> OptionalGsmNeighbors { get { return optionalGsmNeighbors; } internal set { optionalGsmNeighbors = value; } }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumberOfTdNeighborCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumberOfTdNeighborCells > 0)
            {
                int tdCount = (NumberOfTdNeighborCells <= 256) ? (NumberOfTdNeighborCells) : (256);
                List<IeTdNeighborStateInfo> tdList = new List<IeTdNeighborStateInfo>(tdCount);
                for (int tdIndex = 0; tdIndex < 256 && tdIndex < NumberOfTdNeighborCells; ++tdIndex)
                {
                    IeTdNeighborStateInfo tdNeighbor = new IeTdNeighborStateInfo();
                    tdNeighbor.Decode(frame, cursor, context);
                    tdList.Add(tdNeighbor);
                }
                OptionalTdNeighbors = new ReadOnlyCollection<IeTdNeighborStateInfo>(tdList);
            }
            
            cursor.Move(8);
        
            NumberOfGsmNeighborCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumberOfGsmNeighborCells > 0)
            {
                int gsmCount = (NumberOfGsmNeighborCells <= 256) ? (NumberOfGsmNeighborCells) : (256);
                List<IeGsmNeighborStateInfo> gsmList = new List<IeGsmNeighborStateInfo>(gsmCount);
                for (int gsmIndex = 0; gsmIndex < 256 && gsmIndex < NumberOfGsmNeighborCells; ++gsmIndex)
                {
                    IeGsmNeighborStateInfo gsmNeighbor = new IeGsmNeighborStateInfo();
                    gsmNeighbor.Decode(frame, cursor, context);
                    gsmList.Add(gsmNeighbor);
                }
                OptionalGsmNeighbors = new ReadOnlyCollection<IeGsmNeighborStateInfo>(gsmList);
            }
        }
    }
}
