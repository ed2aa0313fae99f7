using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeContentTimerInfo
    {
        private ushort _Sfn;
        public ushort Sfn
        {
            get
            {
                return this._Sfn;
            }
            internal set
            {
                this._Sfn = value;
            }
        }
        private ushort _SubFn;
        public ushort SubFn
        {
            get
            {
                return this._SubFn;
            }
            internal set
            {
                this._SubFn = value;
            }
        }
        private TimerStatus _TimerStatus;
        public TimerStatus TimerStatus
        {
            get
            {
                return this._TimerStatus;
            }
            internal set
            {
                this._TimerStatus = value;
            }
        }
        private ulong _RaSignature;
        public ulong RaSignature
        {
            get
            {
                return this._RaSignature;
            }
            internal set
            {
                this._RaSignature = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if(this.Sfn > 1023)
            {
                context.AddRangeFaultWarning("Sfn", this.Sfn, "should be in range", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if(this.SubFn > 9)
            {
                context.AddRangeFaultWarning("SubFn", this.SubFn, "should be in range", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            int x = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.TimerStatus = (TimerStatus)x;
            this.RaSignature = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 48);
        }
    }
}
