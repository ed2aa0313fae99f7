using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeASSIGN_MODE_011
    {
        #region "VariableDeclaration"
        private UInt16 _SID;
        private Byte _VMAC;
        private UInt16 _ANALOG_CHAN;
        private Byte _SCC;
        private Byte _MEM;
        private Byte _AN_CHAN_TYPE;
        private Byte _DSCC_MSB;
        private Byte _BAND_CLASS;
        #endregion
        public UInt16 SID
        {
            get
            {
                return this._SID;
            }
            internal set
            {
                this._SID = value;
            }
        }

        public Byte VMAC
        {
            get
            {
                return this._VMAC;
            }
            internal set
            {
                this._VMAC = value;
            }
        }

        public UInt16 ANALOG_CHAN
        {
            get
            {
                return this._ANALOG_CHAN;
            }
            internal set
            {
                this._ANALOG_CHAN = value;
            }
        }

        public Byte SCC
        {
            get
            {
                return this._SCC;
            }
            internal set
            {
                this._SCC = value;
            }
        }

        public Byte MEM
        {
            get
            {
                return this._MEM;
            }
            internal set
            {
                this._MEM = value;
            }
        }

        public Byte AN_CHAN_TYPE
        {
            get
            {
                return this._AN_CHAN_TYPE;
            }
            internal set
            {
                this._AN_CHAN_TYPE = value;
            }
        }

        public Byte DSCC_MSB
        {
            get
            {
                return this._DSCC_MSB;
            }
            internal set
            {
                this._DSCC_MSB = value;
            }
        }

        public Byte BAND_CLASS
        {
            get
            {
                return this._BAND_CLASS;
            }
            internal set
            {
                this._BAND_CLASS = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SID = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
            this.VMAC = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.ANALOG_CHAN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            this.SCC = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.MEM = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AN_CHAN_TYPE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.DSCC_MSB = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.BAND_CLASS = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
    }
}
