using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePdcchDlGrantInformation
    {
        #region Data members

        private UInt16 sfn;
        private UInt16 subFn;
        private UInt16 rbNum;
        private UInt16 rbStart;
        private UInt16 harqId;
        private DciFormat dciFormat;
        private byte cw0Mcs;
        private byte cw1Mcs;
        private byte dlCw0ModSched;
        private byte dlCw1ModSched;
        private UInt16 cw0RvIndex;
        private UInt16 cw1RvIndex;
        private UInt32 cw0TbSize;
        private UInt32 cw1TbSize;

        #endregion

        #region Properties

        public UInt16 Sfn
        {
            get 
            { 
                return sfn; 
            }
            internal set 
            { 
                sfn = value; 
            }
        }
       
        public UInt16 SubFn
        {
            get 
            { 
                return subFn; 
            }
            internal set 
            { 
                subFn = value; 
            }
        }
     
        public UInt16 RbNum
        {
            get 
            { 
                return rbNum; 
            }
            internal set 
            { 
                rbNum = value; 
            }
        }

        public UInt16 RbStart
        {
            get 
            { 
                return rbStart; 
            }
            internal set 
            { 
                rbStart = value; 
            }
        }

        public UInt16 HarqId
        {
            get
            {
                return harqId;
            }
            internal set 
            {
                harqId = value; 
            }
        }

        public DciFormat DciFormat
        {
            get 
            { 
                return dciFormat; 
            }
            internal set 
            { 
                dciFormat = value; 
            }
        }

        public byte CW0Mcs
        {
            get 
            {
                return cw0Mcs; 
            }
            internal set 
            { 
                cw0Mcs = value; 
            }
        }

        public byte CW1Mcs
        {
            get 
            { 
                return cw1Mcs; 
            }
            internal set 
            { 
                cw1Mcs = value; 
            }
        }

        public byte DlCW0ModSched
        {
            get 
            { 
                return dlCw0ModSched; 
            }
            internal set 
            { 
                dlCw0ModSched = value; 
            }
        }

        public byte DlCW1ModSched
        {
            get 
            { 
                return dlCw1ModSched; 
            }
            internal set 
            { 
                dlCw1ModSched = value; 
            }
        }

        public UInt16 CW0RvIndex
        {
            get 
            { 
                return cw0RvIndex; 
            }
            internal set 
            { 
                cw0RvIndex = value; 
            }
        }

        public UInt16 CW1RvIndex
        {
            get 
            {
                return cw1RvIndex; 
            }
            internal set 
            { 
                cw1RvIndex = value; 
            }
        }

        public UInt32 CW0TbSize
        {
            get 
            {
                return cw0TbSize; 
            }
            internal set 
            { 
                cw0TbSize = value; 
            }
        }

        public UInt32 CW1TbSize
        {
            get 
            { 
                return cw1TbSize; 
            }
            internal set 
            { 
                cw1TbSize = value; 
            }
        }
        #endregion

        #region no sense

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (Sfn > 1023)
            {
                context.AddRangeFaultWarning(LogFileParser.Properties.Resources.UInt_Exceeded_Limit, Sfn, LogFileParser.Properties.Resources.Maximum_Specification_Value_Is_1023, (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }

            SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (SubFn > 9)
            {
                context.AddRangeFaultWarning(LogFileParser.Properties.Resources.UInt_Exceeded_Limit, SubFn, LogFileParser.Properties.Resources.Maximum_Specification_Value_Is_9, (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            RbNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            RbStart = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            HarqId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DciFormat = (DciFormat)(Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            CW0Mcs = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            CW1Mcs = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            DlCW0ModSched = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            DlCW1ModSched = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            CW0RvIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CW1RvIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CW0TbSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            CW1TbSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
        #endregion
    }
}
