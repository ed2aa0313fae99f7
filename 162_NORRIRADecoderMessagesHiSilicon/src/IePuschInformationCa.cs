using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePuschInformationCa 
    {
        private ushort m_Sfn;
        private ushort m_SubFn;
        private ushort m_RbAllocType;
        private ushort m_PuschRb0Num;
        private ushort m_PuschRb0Start;
        private ushort m_PuschRb1Num;
        private ushort m_PuschRb1Start;
        private ushort m_RvIndex;
        private ushort m_UlMcs;
        private ushort m_UlModSched;
        private ushort m_TbSize;
        private ushort m_HarqId;

        public ushort Sfn
        {
            get
            {
                return m_Sfn;
            }
            internal set
            {
                m_Sfn = value;
            }
        }

        public ushort SubFn
        {
            get
            {
                return m_SubFn;
            }
            internal set
            {
                m_SubFn = value;
            }
        }

        public ushort RbAllocType
        {
            get
            {
                return m_RbAllocType;
            }
            internal set
            {
                m_RbAllocType = value;
            }
        }

        public ushort PuschRb0Num
        {
            get
            {
                return m_PuschRb0Num;
            }
            internal set
            {
                m_PuschRb0Num = value;
            }
        }

        public ushort PuschRb0Start
        {
            get
            {
                return m_PuschRb0Start;
            }
            internal set
            {
                m_PuschRb0Start = value;
            }
        }

        public ushort PuschRb1Num
        {
            get
            {
                return m_PuschRb1Num;
            }
            internal set
            {
                m_PuschRb1Num = value;
            }
        }

        public ushort PuschRb1Start
        {
            get
            {
                return m_PuschRb1Start;
            }
            internal set
            {
                m_PuschRb1Start = value;
            }
        }

        public ushort RvIndex
        {
            get
            {
                return m_RvIndex;
            }
            internal set
            {
                m_RvIndex = value;
            }
        }

        public ushort UlMcs
        {
            get
            {
                return m_UlMcs;
            }
            internal set
            {
                m_UlMcs = value;
            }
        }

        public ushort UlModSched
        {
            get
            {
                return m_UlModSched;
            }
            internal set
            {
                m_UlModSched = value;
            }
        }

        public ushort TbSize
        {
            get
            {
                return m_TbSize;
            }
            internal set
            {
                m_TbSize = value;
            }
        }

        public ushort HarqId
        {
            get
            {
                return m_HarqId;
            }
            internal set
            {
                m_HarqId = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (Sfn > TelephonyConstants.Value1023)
            {
                context.AddRangeFaultWarning(TelephonyFaults.Message.Ie.Invalid, this.Sfn, TelephonyStrings.Sfn, cursor.BitPosition-16, cursor.BitPosition-1);
            }
            SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (SubFn > TelephonyConstants.Value9)
            {
               context.AddRangeFaultWarning(TelephonyFaults.Message.Ie.Invalid, this.SubFn, TelephonyStrings.SubFn, cursor.BitPosition-16, cursor.BitPosition-1);
            }
            RbAllocType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PuschRb0Num = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PuschRb0Start = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PuschRb1Num = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PuschRb1Start = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RvIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UlMcs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UlModSched = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            bool valid = false;
            if(UlModSched<=TelephonyConstants.Value2)
            {
                valid = true;
            }
            if (UlModSched == TelephonyConstants.Value32639)
            {
                valid = true;
            }
            if(!valid)
            {
                context.AddRangeFaultWarning(TelephonyFaults.Message.Ie.Invalid, this.UlModSched, TelephonyStrings.UlModSched, cursor.BitPosition-16, cursor.BitPosition-1);
            }
            TbSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            HarqId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
