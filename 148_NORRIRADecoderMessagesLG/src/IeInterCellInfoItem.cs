using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeInterCellInfoItem
    {
        // private fields:
		#region Fields 
		private UInt32 __downlinkFrequency;
        private UInt16 __cellId;
        private Int16 __rsrp;
        private Int16 __rsrq;
        private Int16 __rssi;
        private CellType __interCellType;
        #endregion Fields 

       // public properties:

        public UInt32 DownlinkFrequency
        {

            get
            {
                return __downlinkFrequency;
            }
            internal set
            {

                __downlinkFrequency = value;
            }
        }
    
        public UInt16 CellId
        {

            get
            {
                return __cellId;
            }
            internal set
            {

                __cellId = value;
            }
        }
    
        public Int16 Rsrp
        {

            get
            {
                return __rsrp;
            }
            internal set
            {

                __rsrp = value;
            }
        }
    
        public Int16 Rsrq
        {

            get
            {
                return __rsrq;
            }
            internal set
            {

                __rsrq = value;
            }
        }
    
        public Int16 Rssi
        {

            get
            {
                return __rssi;
            }
            internal set
            {

                __rssi = value;
            }
        }
    
        public CellType InterCellType
        {
            get
            {
                return __interCellType;
            }
            internal set
            {
                __interCellType = value;
            }
        }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

        {
			{
                DownlinkFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
			{
                CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
			{
                Rsrp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
			{
                Rsrq = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
			{
                Rssi = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
            InterCellType = (CellType)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
        }
    }
}
