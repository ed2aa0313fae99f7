using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// Represents an LTE NAS Message content
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNAS_MessageContent
    {
        //-------------------------------------------------------------------------------------------------
        // Private member declarations
        //-------------------------------------------------------------------------------------------------
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_payload;
        private IeSaveBitPosition m_payloadStart;
        private byte m_secondHalfOfFirstOctet;
        private byte m_pd;
        private System.Nullable<GccMessageType> m_optionalGccMessageType;
        private System.Nullable<byte> m_optionalPti;
        private System.Nullable<EsmMessageType> m_optionalEsmMessageType;
        private System.Nullable<CallControlMessageType> m_optionalCcMessageType;
        private System.Nullable<MmMessageType> m_optionalMmMessageType;
        private System.Nullable<RrMessageType> m_optionalRrMessageType;
        private System.Nullable<byte> m_optionalServiceRequestType;
        private System.Nullable<byte> m_optionalCipheredMessageType;
        private System.Nullable<byte> m_optionalCipheredFirstNasOctet;
        private System.Nullable<EmmMessageType> m_optionalCipheredEmmMessageType;
        private System.Nullable<EmmMessageType> m_optionalEmmMessageType;
        private System.Nullable<GmmMessageType> m_optionalGmmMessageType;
        private System.Nullable<SmsMessageType> m_optionalSmsMessageType;
        private System.Nullable<SmMessageType> m_optionalSmMessageType;
        private System.Nullable<SsMessageType> m_optionalSsMessageType;
        private IeMoveCursorToAbsolutePosition m_jumpToPayloadStart;
        //-------------------------------------------------------------------------------------------------
        // Public member declarations
        //-------------------------------------------------------------------------------------------------
        public IeSaveBitPosition PayloadStart
        {
            get
            {
                return m_payloadStart;
            }
            internal set
            {
                m_payloadStart = value;
            }
        }
        public byte secondHalfOfFirstOctet
        {
            get
            {
                return m_secondHalfOfFirstOctet;
            }
            internal set
            {
                m_secondHalfOfFirstOctet = value;
            }
        }
        public byte pd
        {
            get
            {
                return m_pd;
            }
            internal set
            {
                m_pd = value;
            }
        }
        public System.Nullable<GccMessageType> OptionalGccMessageType
        {
            get
            {
                return m_optionalGccMessageType;
            }
            internal set
            {
                m_optionalGccMessageType = value;
            }
        }
        public System.Nullable<byte> Optionalpti
        {
            get
            {
                return m_optionalPti;
            }
            internal set
            {
                m_optionalPti = value;
            }
        }
        public System.Nullable<EsmMessageType> OptionalEsmMessageType
        {
            get
            {
                return m_optionalEsmMessageType;
            }
            internal set
            {
                m_optionalEsmMessageType = value;
            }
        }
        public System.Nullable<CallControlMessageType> OptionalCcMessageType
        {
            get
            {
                return m_optionalCcMessageType;
            }
            internal set
            {
                m_optionalCcMessageType = value;
            }
        }
        public System.Nullable<MmMessageType> OptionalMmMessageType
        {
            get
            {
                return m_optionalMmMessageType;
            }
            internal set
            {
                m_optionalMmMessageType = value;
            }
        }
        public System.Nullable<RrMessageType> OptionalRrMessageType
        {
            get
            {
                return m_optionalRrMessageType;
            }
            internal set
            {
                m_optionalRrMessageType = value;
            }
        }
        public System.Nullable<byte> OptionalServiceRequestType
        {
            get
            {
                return m_optionalServiceRequestType;
            }
            internal set
            {
                m_optionalServiceRequestType = value;
            }
        }
        public System.Nullable<byte> OptionalCipheredMessageType
        {
            get
            {
                return m_optionalCipheredMessageType;
            }
            internal set
            {
                m_optionalCipheredMessageType = value;
            }
        }
        public System.Nullable<byte> OptionalCipheredFirstNasOctet
        {
            get
            {
                return m_optionalCipheredFirstNasOctet;
            }
            internal set
            {
                m_optionalCipheredFirstNasOctet = value;
            }
        }
        public System.Nullable<EmmMessageType> OptionalCipheredEmmMessageType
        {
            get
            {
                return m_optionalCipheredEmmMessageType;
            }
            internal set
            {
                m_optionalCipheredEmmMessageType = value;
            }
        }
        public System.Nullable<EmmMessageType> OptionalEmmMessageType
        {
            get
            {
                return m_optionalEmmMessageType;
            }
            internal set
            {
                m_optionalEmmMessageType = value;
            }
        }
        public System.Nullable<GmmMessageType> OptionalGmmMessageType
        {
            get
            {
                return m_optionalGmmMessageType;
            }
            internal set
            {
                m_optionalGmmMessageType = value;
            }
        }
        public System.Nullable<SmsMessageType> OptionalSmsMessageType
        {
            get
            {
                return m_optionalSmsMessageType;
            }
            internal set
            {
                m_optionalSmsMessageType = value;
            }
        }
        public System.Nullable<SmMessageType> OptionalSmMessageType
        {
            get
            {
                return m_optionalSmMessageType;
            }
            internal set
            {
                m_optionalSmMessageType = value;
            }
        }
        public System.Nullable<SsMessageType> OptionalSsMessageType
        {
            get
            {
                return m_optionalSsMessageType;
            }
            internal set
            {
                m_optionalSsMessageType = value;
            }
        }
        public IeMoveCursorToAbsolutePosition JumpToPayloadStart
        {
            get
            {
                return m_jumpToPayloadStart;
            }
            internal set
            {
                m_jumpToPayloadStart = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> Payload
        {
            get
            {
                if (m_payload == null)
                {
                    m_payload = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_payload;
            }
            internal set
            {
                m_payload = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 Octets)
        {
            cursor.PushBitLimit(Octets * 8);
            try
            {
                //-------------------------------------------------------------------------------------------------
                // Decode members
                //-------------------------------------------------------------------------------------------------
                {
                    IeSaveBitPosition __value_PayloadStart = new IeSaveBitPosition();
                    __value_PayloadStart.Decode(frame, cursor, context);
                    this.PayloadStart = __value_PayloadStart;
                }
                this.secondHalfOfFirstOctet = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                {
                    byte __value_pd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    pd = __value_pd;
                    switch (__value_pd)
                    {
                        case 0:
                            {
                                //ignore all the 4 pd octet first half bits and move the cursor as per 3GPP TS 24.008 D.1 bit seq.
                                cursor.Move(2);//with respect to offset calculation
                     
                                {
                                    int __enumValue1 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                                    this.OptionalGccMessageType = (GccMessageType) __enumValue1;
                                }
                                break;
                            }
                        case 2:
                            {
                                this.Optionalpti = (byte) DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                                
                                {
                                    int __enumValue2 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                                    this.OptionalEsmMessageType = (EsmMessageType) __enumValue2;
                                }
                                break;
                            }
                        case 3:
                            {
                                //ignore all the 4 pd octet first half bits and move the cursor as per 3GPP TS 24.008 D.1 bit seq.
                                cursor.Move(2);//with respect to offset calculation

                                {
                                    int __enumValue3 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                                    this.OptionalCcMessageType = (CallControlMessageType) __enumValue3;
                                }
                                break;
                            }
                        case 5:
                            {
                                ////ignore all the 4 pd octet first half bits and move the cursor as per 3GPP TS 24.008 D.1 bit seq.
                                cursor.Move(2);//with respect to offset calculation

                                {
                                    int __enumValue4 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                                    this.OptionalMmMessageType = (MmMessageType) __enumValue4;
                                }
                                break;
                            }
                        case 6:
                            {
                                {
                                    int __enumValue5 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                                    this.OptionalRrMessageType = (RrMessageType) __enumValue5;
                                }
                                break;
                            }
                        case 7:
                            {
                                if (this.secondHalfOfFirstOctet >= 12)
                                {
                                    this.OptionalServiceRequestType = (byte) DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                                }
                                else if (this.secondHalfOfFirstOctet == 2 || this.secondHalfOfFirstOctet == 4)
                                {
                                    this.OptionalCipheredMessageType = (byte) DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                                    if (cursor.BitsLeft >= (6 * 8))    // Need 6 nas octets
                                    {
                                        cursor.Move(8 * 4);
                                        this.OptionalCipheredFirstNasOctet = (byte) DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                                        if (this.OptionalCipheredFirstNasOctet == 0x07 && this.OptionalCipheredFirstNasOctet != null)	//clear text nas : 7 == emm
                                        {
                                            int __enumValue6 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                                            this.OptionalCipheredEmmMessageType = (EmmMessageType) __enumValue6;
                                        }
                                    }
                                }
                                else
                                {
                                    if (this.secondHalfOfFirstOctet == 1 || this.secondHalfOfFirstOctet == 3)
                                    {
                                        cursor.Move(12 * 4);    // Move past the four IEs before the NAS message
                                    }
                                    {
                                        int __enumValue7 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                                        this.OptionalEmmMessageType = (EmmMessageType) __enumValue7;
                                    }
                                }
                                break;
                            }
                        case 8:
                            {
                                {
                                    int __enumValue8 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                                    this.OptionalGmmMessageType = (GmmMessageType) __enumValue8;
                                }
                                break;
                            }
                        case 9:
                            {
                                {
                                    int __enumValue9 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                                    this.OptionalSmsMessageType = (SmsMessageType) __enumValue9;
                                }
                                break;
                            }
                        case 10:
                            {
                                {
                                    int __enumValue10 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                                    this.OptionalSmMessageType = (SmMessageType) __enumValue10;
                                }
                                break;
                            }
                        case 11:
                            {
                                //ignore all the 4 pd octet first half bits and move the cursor as per 3GPP TS 24.008 D.1 bit seq.
                                cursor.Move(2);//with respect to offset calculation

                                {
                                    int __enumValue11 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                                    this.OptionalSsMessageType = (SsMessageType) __enumValue11;
                                }
                                break;
                            }
                    }
                }
                {
                    IeMoveCursorToAbsolutePosition __value_JumpToPayloadStart = new IeMoveCursorToAbsolutePosition();
                    __value_JumpToPayloadStart.Decode(frame, cursor, context, PayloadStart.bitPosition);
                    this.JumpToPayloadStart = __value_JumpToPayloadStart;

                }
                {
                    List<byte> __array_Payload = new List<byte>();
                    while (cursor.BitsLeft > 7)
                    {
                        __array_Payload.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                    Payload = new ReadOnlyCollection<byte>(__array_Payload);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
