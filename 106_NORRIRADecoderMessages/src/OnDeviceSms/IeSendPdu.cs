/*
 * Decodes an on-device SMS send PDU through one shared cursor: a length byte, a one-octet run of
 * flags, a message reference byte, and then, only when MTI marks a submit, the body via
 * IeTP_OdmSmsSubmitPdu. Unlike the delivery PDU, no SMSC address is read here.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.OnDeviceSms
{
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSendPdu {
        private byte _pduLength;

        public byte PduLength {
    get
    {
        return this._pduLength;
    }
    internal set
    {
        this._pduLength = value;
    }
}
        private byte _rp;

        public byte RP {
    get
    {
        return this._rp;
    }
    internal set
    {
        this._rp = value;
    }
}
        private byte _udhi;

        public byte UDHI {
    get
    {
        return this._udhi;
    }
    internal set
    {
        this._udhi = value;
    }
}
        private byte _srr;

        public byte SRR {
    get
    {
        return this._srr;
    }
    internal set
    {
        this._srr = value;
    }
}
        private byte _vpf;

        public byte VPF {
    get
    {
        return this._vpf;
    }
    internal set
    {
        this._vpf = value;
    }
}
        private byte _rd;

        public byte RD {
    get
    {
        return this._rd;
    }
    internal set
    {
        this._rd = value;
    }
}
        private byte _mti;

        public byte MTI {
    get
    {
        return this._mti;
    }
    internal set
    {
        this._mti = value;
    }
}
        /// <summary>
        /// Read after the flag octet and before any body, so on the wire it sits between MTI and
        /// the submit PDU.
        /// </summary>
        private byte _messageReference;

        public byte MessageReference {
    get
    {
        return this._messageReference;
    }
    internal set
    {
        this._messageReference = value;
    }
}
        /// <summary>
        /// Null unless MTI was 1 when Decode ran.
        /// </summary>
        private IeTP_OdmSmsSubmitPdu _optionalpdu;

        public IeTP_OdmSmsSubmitPdu Optionalpdu {
    get
    {
        return this._optionalpdu;
    }
    internal set
    {
        this._optionalpdu = value;
    }
}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          this.PduLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
          // Flag widths 1+1+1+2+1+2 bits fill exactly one octet, in the same order as the delivery
          // PDU's flags.
          this.RP = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          this.UDHI = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          this.SRR = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          this.VPF = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
          this.RD = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          this.MTI = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
          this.MessageReference = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
          // Only MTI 1 has a body here; for 0, 2 or 3 Optionalpdu stays null and reading ends
          // after the message reference.
          switch (this.MTI)
          {
            case 1:
              IeTP_OdmSmsSubmitPdu smsSubmitPdu = new IeTP_OdmSmsSubmitPdu();
              // UDHI is passed to the submit decoder, which receives the header-indicator flag
              // read above.
              smsSubmitPdu.Decode(frame, cursor, context, this.UDHI);
              this.Optionalpdu = smsSubmitPdu;
              break;
          }
        }
    }
}
