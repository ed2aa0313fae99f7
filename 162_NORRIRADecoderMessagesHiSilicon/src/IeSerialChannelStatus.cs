using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
   // typedef struct tagSerial_Channel_Status 
   // {
   //CHAR   szName[32]            ;   //Serial port name
   //DWORD  dwSerialPort          ;   //The serial port number
   //DWORD  dwPresent             ;   //Some computer there may be more than a serial port, indicating this port for the serial port. 1 state, 0 no state 
   //DWORD  dwBinded              ;   //The serial port has been bound to a state of application service, 1 Status, 0 is not bound
   // }SERIAL_CHANNEL_STATUS;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSerialChannelStatus
    {
        private IeAsciiString_8bit dk;
        private uint dl;
        private uint dm;
        private uint dn;

        public IeAsciiString_8bit ChannelName
        {
            get
            {
                return this.dk;
            }

            internal set
            {
                this.dk = value;
            }
        }

        public uint SerialPort
        {
            get
            {
                return this.dl;
            }

            internal set
            {
                this.dl = value;
            }
        }
        public uint Present
        {
            get
            {
                return this.dm;
            }

            internal set
            {
                this.dm = value;
            }
        }
        public uint Bind
        {
            get
            {
                return this.dn;
            }

            internal set
            {
                this.dn = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsciiString_8bit channelName = new IeAsciiString_8bit();
            channelName.Decode(frame, cursor, context, 32);
            this.ChannelName = channelName;

            this.SerialPort = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Present = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (this.Present > 1)
            {
                context.AddRangeFaultWarning("Present", this.Present, cursor.BitPosition - 32, cursor.BitPosition - 1);
            }

            this.Bind = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (this.Bind > 1)
            {
                context.AddRangeFaultWarning("Bind", this.Bind, cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
        }
    }
}
