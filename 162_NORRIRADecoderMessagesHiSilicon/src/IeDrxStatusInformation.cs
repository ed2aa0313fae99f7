namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using Framework;
    using DataModel;    
    using System;
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDrxStatusInformation
    {
        ushort m_sfn;
        public ushort Sfn
        {
            get
            {
                return m_sfn;
            }
            internal set
            {
                m_sfn = value;
            }
        }
        ushort m_subFn;
        public ushort SubFn
        {
            get
            {
                return m_subFn;
            }
            internal set
            {
                m_subFn = value;
            }
        }
        DrxCycleType m_drxCycleType;
        public DrxCycleType DrxCycleType
        {
            get
            {
                return m_drxCycleType;
            }
            internal set
            {
                m_drxCycleType = value;
            }
        }
        OndurationTimerState m_ondurationTimerState;
        public OndurationTimerState OndurationTimerState
        {
            get
            {
                return m_ondurationTimerState;
            }
            internal set
            {
                m_ondurationTimerState = value;
            }
        }
        InactivityTimerState m_inactivityTimerState;
        public InactivityTimerState InactivityTimerState
        {
            get
            {
                return m_inactivityTimerState;
            }
            internal set
            {
                m_inactivityTimerState = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (Sfn > 1023)
                context.AddRangeFaultWarning("Sfn", Sfn, "mivjwz", cursor.BitPosition - 16,
                    cursor.BitPosition - 1);
            SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (SubFn > 9)
                context.AddRangeFaultWarning("SubFn", SubFn, "lRNWlS\\_", cursor.BitPosition - 16,
                    cursor.BitPosition - 1);
            this.DrxCycleType = (DrxCycleType)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.OndurationTimerState = (OndurationTimerState)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.InactivityTimerState = (InactivityTimerState)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            cursor.Move(16);
        }
    }
}
