namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGrantRecordItem
    {
        private byte dlGrantValid;
        private byte servingCellIndex;
        private DlGrantFormatType dlGrantFormatType;
        private byte numAckNakBits;
        private byte dlGrantTpcCommand;
        private byte dAI;
        
        public byte DlGrantValid
        {
            get
            {
                return dlGrantValid;
            }
            
            internal set
            {
                dlGrantValid = value;
            }
        }
        
        public byte ServingCellIndex
        {
            get
            {
                return servingCellIndex;
            }
            
            internal set
            {
                servingCellIndex = value;
            }
        }
        
        public DlGrantFormatType DlGrantFormatType
        {
            get
            {
                return dlGrantFormatType;
            }
            
            internal set
            {
                dlGrantFormatType = value;
            }
        }
        
        public byte NumAckNakBits
        {
            get
            {
                return numAckNakBits;
            }
            
            internal set
            {
                numAckNakBits = value;
            }
        }
        
        public byte DlGrantTpcCommand
        {
            get
            {
                return dlGrantTpcCommand;
            }
            
            internal set
            {
                dlGrantTpcCommand = value;
            }
        }
        
        public byte DAI
        {
            get
            {
                return dAI;
            }
            
            internal set
            {
                dAI = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UInt32 data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 2 * 8);
            Byte[] temp = new Byte[2];
            Cursor c1 = new ReverseCursor(2 * 8, true);
            temp[0] = ((Byte)((data >> 8) & 255));
            temp[1] = ((Byte)(data & 255));
            this.DlGrantValid = ((Byte)(DataBitConverter.ToUInt32BigEndian(temp, c1, 1)));
            this.ServingCellIndex = ((Byte)(DataBitConverter.ToUInt32BigEndian(temp, c1, 3)));
            this.DlGrantFormatType = ((DlGrantFormatType)(DataBitConverter.ToUInt32BigEndian(temp, c1, 4)));
            this.NumAckNakBits = ((Byte)(DataBitConverter.ToUInt32BigEndian(temp, c1, 2)));
            this.DlGrantTpcCommand = ((Byte)(DataBitConverter.ToUInt32BigEndian(temp, c1, 3)));
            this.DAI = ((Byte)(DataBitConverter.ToUInt32BigEndian(temp, c1, 2)));
            c1.Move(1);
        }
    }
}
