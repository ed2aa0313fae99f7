using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeDNSHeader
    {
        private IeSaveBitPosition _dnsHeaderBitPos;
        public IeSaveBitPosition dnsHeaderBitPos
        {
            get
            {
                return this._dnsHeaderBitPos;
            }
            internal set
            {
                this._dnsHeaderBitPos = value;
            }
        }
        private byte _IdentificationB1;
        public byte IdentificationB1
        {
            get
            {
                return this._IdentificationB1;
            }
            internal set
            {
                this._IdentificationB1 = value;
            }
        }
        private byte _IdentificationB2;
        public byte IdentificationB2
        {
            get
            {
                return this._IdentificationB2;
            }
            internal set
            {
                this._IdentificationB2 = value;
            }
        }
        private IeDNSFlags _DNSFlags;
        public IeDNSFlags DNSFlags
        {
            get
            {
                return this._DNSFlags;
            }
            internal set
            {
                this._DNSFlags = value;
            }
        }
        private UInt16 _Questions;
        public UInt16 Questions
        {
            get
            {
                return this._Questions;
            }
            internal set
            {
                this._Questions = value;
            }
        }
        private UInt16 _AnswRRs;
        public UInt16 AnswRRs
        {
            get
            {
                return this._AnswRRs;
            }
            internal set
            {
                this._AnswRRs = value;
            }
        }
        private UInt16 _AuthRRs;
        public UInt16 AuthRRs
        {
            get
            {
                return this._AuthRRs;
            }
            internal set
            {
                this._AuthRRs = value;
            }
        }
        private UInt16 _AdditionalRRs;
        public UInt16 AdditionalRRs
        {
            get
            {
                return this._AdditionalRRs;
            }
            internal set
            {
                this._AdditionalRRs = value;
            }
        }
        private IeConsumeAllRemainingBits _OptionalTruncated0;
        public IeConsumeAllRemainingBits OptionalTruncated0
        {
            get
            {
                return this._OptionalTruncated0;
            }
            internal set
            {
                this._OptionalTruncated0 = value;
            }
        }
        private ReadOnlyCollection<IeDNSQuestion> _OptionalQName;
        public ReadOnlyCollection<IeDNSQuestion> OptionalQName
        {
            get
            {
                return this._OptionalQName;
            }
            internal set
            {
                this._OptionalQName = value;
            }
        }
        private IeConsumeAllRemainingBits _OptionalTruncated1;
        public IeConsumeAllRemainingBits OptionalTruncated1
        {
            get
            {
                return this._OptionalTruncated1;
            }
            internal set
            {
                this._OptionalTruncated1 = value;
            }
        }
        private ReadOnlyCollection<IeResourceRecord> _OptionalAnswRR;
        public ReadOnlyCollection<IeResourceRecord> OptionalAnswRR
        {
            get
            {
                return this._OptionalAnswRR;
            }
            internal set
            {
                this._OptionalAnswRR = value;
            }
        }
        private IeConsumeAllRemainingBits _OptionalTruncated2;
        public IeConsumeAllRemainingBits OptionalTruncated2
        {
            get
            {
                return this._OptionalTruncated2;
            }
            internal set
            {
                this._OptionalTruncated2 = value;
            }
        }
        private ReadOnlyCollection<IeResourceRecord> _OptionalAuthRR;
        public ReadOnlyCollection<IeResourceRecord> OptionalAuthRR
        {
            get
            {
                return this._OptionalAuthRR;
            }
            internal set
            {
                this._OptionalAuthRR = value;
            }
        }
        private IeConsumeAllRemainingBits _OptionalTruncated3;
        public IeConsumeAllRemainingBits OptionalTruncated3
        {
            get
            {
                return this._OptionalTruncated3;
            }
            internal set
            {
                this._OptionalTruncated3 = value;
            }
        }
        private ReadOnlyCollection<IeResourceRecord> _OptionalAddRRs;
        public ReadOnlyCollection<IeResourceRecord> OptionalAddRRs
        {
            get
            {
                return this._OptionalAddRRs;
            }
            internal set
            {
                this._OptionalAddRRs = value;
            }
        }
        private IeShowIfMessageIsTruncated _ShowIfMessageIsTruncated;
        public IeShowIfMessageIsTruncated ShowIfMessageIsTruncated
        {
            get
            {
                return this._ShowIfMessageIsTruncated;
            }
            internal set
            {
                this._ShowIfMessageIsTruncated = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeSaveBitPosition ieSaveBitPosition = new IeSaveBitPosition();
            ieSaveBitPosition.Decode(frame, cursor, context);
            this.dnsHeaderBitPos = ieSaveBitPosition;
            this.IdentificationB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.IdentificationB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeDNSFlags ieDNSFlags = new IeDNSFlags();
            ieDNSFlags.Decode(frame, cursor, context);
            this.DNSFlags = ieDNSFlags;
            this.Questions = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (this.Questions > 10)
            {
                context.AddRangeFaultWarning("Out of range: Questions", this.Questions, "10", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.AnswRRs = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (this.AnswRRs > 10)
            {
                context.AddRangeFaultWarning("Out of range: AnswRRs", this.AnswRRs, "10", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.AuthRRs = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (this.AuthRRs > 10)
            {
                context.AddRangeFaultWarning("Out of range: AuthRRs", this.AuthRRs, "10", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.AdditionalRRs = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (this.AdditionalRRs > 10)
            {
                context.AddRangeFaultWarning("Out of range: AdditionalRRs", this.AdditionalRRs, "10", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            bool flag;
            int capacity;
            int num;
            flag = (this.Questions > 0);
            if (flag)
            {
                if (cursor.BitsLeft < 32)
                {
                    IeConsumeAllRemainingBits ieConsumeAllRemainingBits = new IeConsumeAllRemainingBits();
                    ieConsumeAllRemainingBits.Decode(frame, cursor, context);
                    this.OptionalTruncated0 = ieConsumeAllRemainingBits;
                }
                else
                {
                    if (this.Questions > 10)
                    {
                        capacity = 10;
                    }
                    else
                    {
                        capacity = (int)this.Questions;
                    }
                    List<IeDNSQuestion> list = new List<IeDNSQuestion>(capacity);
                    for (num = 0; num < 10; num++)
                    {
                        if (num < (int)this.Questions)
                        {
                            int bitPosition = cursor.BitPosition;
                            try
                            {
                                IeDNSQuestion item = new IeDNSQuestion();
                                item.Decode(frame, cursor, context);
                                list.Add(item);
                            }
                            catch (InvalidOperationException)
                            {
                                cursor.BitPosition = bitPosition;
                                break;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    this.OptionalQName = new ReadOnlyCollection<IeDNSQuestion>(list);
                }
            }
            flag = (this.AnswRRs > 0);
            if (flag)
            {
                if (cursor.BitsLeft < 80)
                {
                    IeConsumeAllRemainingBits ieConsumeAllRemainingBits2 = new IeConsumeAllRemainingBits();
                    ieConsumeAllRemainingBits2.Decode(frame, cursor, context);
                    this.OptionalTruncated1 = ieConsumeAllRemainingBits2;
                }
                else
                {
                    if (this.AnswRRs > 10)
                    {
                        capacity = 10;
                    }
                    else
                    {
                        capacity = (int)this.AnswRRs;
                    }
                    List<IeResourceRecord> list2 = new List<IeResourceRecord>(capacity);
                    for (num = 0; num < 10; num++)
                    {
                        if (num < (int)this.AnswRRs)
                        {
                            int bitPosition2 = cursor.BitPosition;
                            try
                            {
                                IeResourceRecord item2 = new IeResourceRecord();
                                item2.Decode(frame, cursor, context, this.dnsHeaderBitPos);
                                list2.Add(item2);
                            }
                            catch (InvalidOperationException)
                            {
                                cursor.BitPosition = bitPosition2;
                                break;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    this.OptionalAnswRR = new ReadOnlyCollection<IeResourceRecord>(list2);
                }
            }
            flag = (this.AuthRRs > 0);
            if (flag)
            {
                if (cursor.BitsLeft < 80)
                {
                    IeConsumeAllRemainingBits ieConsumeAllRemainingBits3 = new IeConsumeAllRemainingBits();
                    ieConsumeAllRemainingBits3.Decode(frame, cursor, context);
                    this.OptionalTruncated2 = ieConsumeAllRemainingBits3;
                }
                else
                {
                    if (this.AuthRRs > 10)
                    {
                        capacity = 10;
                    }
                    else
                    {
                        capacity = (int)this.AuthRRs;
                    }
                    List<IeResourceRecord> list3 = new List<IeResourceRecord>(capacity);
                    for (num = 0; num < 10; num++)
                    {
                        if (num < (int)this.AuthRRs)
                        {
                            int bitPosition3 = cursor.BitPosition;
                            try
                            {
                                IeResourceRecord item3 = new IeResourceRecord();
                                item3.Decode(frame, cursor, context, this.dnsHeaderBitPos);
                                list3.Add(item3);
                            }
                            catch (InvalidOperationException)
                            {
                                cursor.BitPosition = bitPosition3;
                                break;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    this.OptionalAuthRR = new ReadOnlyCollection<IeResourceRecord>(list3);
                }
            }
            flag = (this.AdditionalRRs > 0);
            if (flag)
            {
                if (cursor.BitsLeft < 80)
                {
                    IeConsumeAllRemainingBits ieConsumeAllRemainingBits4 = new IeConsumeAllRemainingBits();
                    ieConsumeAllRemainingBits4.Decode(frame, cursor, context);
                    this.OptionalTruncated3 = ieConsumeAllRemainingBits4;
                }
                else
                {
                    if (this.AdditionalRRs > 10)
                    {
                        capacity = 10;
                    }
                    else
                    {
                        capacity = (int)this.AdditionalRRs;
                    }
                    List<IeResourceRecord> list4 = new List<IeResourceRecord>(capacity);
                    num = 0;
                    while (num < 10)
                    {
                        if (num < (int)this.AdditionalRRs)
                        {
                            int bitPosition4 = cursor.BitPosition;
                            try
                            {
                                IeResourceRecord item4 = new IeResourceRecord();
                                item4.Decode(frame, cursor, context, this.dnsHeaderBitPos);
                                list4.Add(item4);
                            }
                            catch (InvalidOperationException)
                            {
                                cursor.BitPosition = bitPosition4;
                                break;
                            }
                            num++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    this.OptionalAddRRs = new ReadOnlyCollection<IeResourceRecord>(list4);
                }
            }
            IeShowIfMessageIsTruncated ieShowIfMessageIsTruncated = new IeShowIfMessageIsTruncated();
            ieShowIfMessageIsTruncated.Decode(frame, cursor, context);
            this.ShowIfMessageIsTruncated = ieShowIfMessageIsTruncated;
        }
    }
}
