using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNBNSFlags
    {
        #region Properties

        private byte resp;

        public byte Resp
        {
            get
            {
                return resp;
            }
            internal set
            {
                resp = value;
            }
        }

        private byte opcode;

        public byte Opcode
        {
            get
            {
                return opcode;
            }
            internal set
            {
                opcode = value;
            }
        }

        private byte aA;

        public byte AA
        {
            get
            {
                return aA;
            }
            internal set
            {
                aA = value;
            }
        }

        private byte tC;

        public byte TC
        {
            get
            {
                return tC;
            }
            internal set
            {
                tC = value;
            }
        }

        private byte rD;

        public byte RD
        {
            get
            {
                return rD;
            }
            internal set
            {
                rD = value;
            }
        }

        private byte rA;

        public byte RA
        {
            get
            {
                return rA;
            }
            internal set
            {
                rA = value;
            }
        }

        private byte dummy;

        public byte Dummy
        {
            get
            {
                return dummy;
            }
            internal set
            {
                dummy = value;
            }
        }

        private byte broadcast;

        public byte Broadcast
        {
            get
            {
                return broadcast;
            }
            internal set
            {
                broadcast = value;
            }
        }

        private byte rCode;

        public byte RCode
        {
            get
            {
                return rCode;
            }
            internal set
            {
                rCode = value;
            }
        }

        #endregion
    
        #region Methods
    
        /// <param name="frame">Current data frame</param>
        /// <param name="cursor">Cursor associated to current frame</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint DWord = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Resp = (byte)(DWord);
            DWord = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            Opcode = (byte)(DWord);
            DWord = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AA = (byte)(DWord);
            DWord = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TC = (byte)(DWord);
            DWord = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RD = (byte)(DWord);
            DWord = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RA = (byte)(DWord);
            DWord = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            Dummy = (byte)(DWord);
            DWord = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Broadcast = (byte)(DWord);
            DWord = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            RCode = (byte)(DWord);
        }
        #endregion
    
    }
}
