/*
 * Decodes an on-device SMS delivery PDU from a frame, reading every field through one shared
 * cursor: a length byte, then the SMSC address (handed to IeTP_SmscSmsAddressField), then a
 * one-octet run of flags, and finally a body chosen by MTI. Each nested Decode advances the same
 * cursor, so the order of steps in Decode is the order on the wire and cannot be rearranged.
 * Setters are internal, so outside the assembly an instance is filled only by decoding.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.OnDeviceSms
{
    /// <summary>
    /// After Decode on a new instance, at most one of Optionaldeliver and OptionalstatusReport is
    /// set; for MTI values other than 0 and 2 both stay null.
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDeliveryPdu {
    private byte _pduLength;
    public byte PduLength
    {
            get
            {
                return this._pduLength;
            }
            internal set
            {
                this._pduLength = value;
            }
        }
    private IeTP_SmscSmsAddressField _smsc;
    public IeTP_SmscSmsAddressField smsc
    {
            get
            {
                return this._smsc;
            }
            internal set
            {
                this._smsc = value;
            }
        }
    private byte _rp;
    public byte RP
    {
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
    public byte UDHI
    {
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
    public byte SRR
    {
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
    public byte VPF
    {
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
    public byte RD
    {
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
    public byte MTI
    {
            get
            {
                return this._mti;
            }
            internal set
            {
                this._mti = value;
            }
        }
    private IeSmsDeliver _optionaldeliver;
    public IeSmsDeliver Optionaldeliver
    {
            get
            {
                return this._optionaldeliver;
            }
            internal set
            {
                this._optionaldeliver = value;
            }
        }
    private IeSmsStatusReport _optionalstatusReport;
    public IeSmsStatusReport OptionalstatusReport
    {
            get
            {
                return this._optionalstatusReport;
            }
            internal set
            {
                this._optionalstatusReport = value;
            }
        }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.PduLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      IeTP_SmscSmsAddressField addressField = new IeTP_SmscSmsAddressField();
      addressField.Decode(frame, cursor, context);
      this.smsc = addressField;
      // The flag widths 1+1+1+2+1+2 sum to eight bits, so RP through MTI fill exactly the one
      // octet after the SMSC address; each UInt32 result is cast to a byte.
      this.RP = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      this.UDHI = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      this.SRR = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      this.VPF = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
      this.RD = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      this.MTI = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
      // MTI is two bits wide, so it ranges from 0 to 3; 0 decodes a deliver body and 2 a status
      // report, while 1 and 3 read no body and leave the cursor just after the flag octet.
      switch (this.MTI)
      {
        case 0:
          IeSmsDeliver ieSmsDeliver = new IeSmsDeliver();
          // UDHI was read above and is handed down to the body decoder, so the flag octet must be
          // decoded before the body.
          ieSmsDeliver.Decode(frame, cursor, context, this.UDHI);
          this.Optionaldeliver = ieSmsDeliver;
          break;
        case 2:
          IeSmsStatusReport ieSmsStatusReport = new IeSmsStatusReport();
          ieSmsStatusReport.Decode(frame, cursor, context, this.UDHI);
          this.OptionalstatusReport = ieSmsStatusReport;
          break;
      }
    }
  }
}
