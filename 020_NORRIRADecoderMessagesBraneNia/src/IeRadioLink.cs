using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioLink
    {
        private IeTvpLength1_3 _iei_length;

        public NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 IeiLength
        {
            get
            {
                return _iei_length;
            }
            internal set
            {
                _iei_length = value;
            }
        }

        private IeRadioLink.TagContainsIeData _optionalContainsIeData;

        public NORRIRA.Decoder.Messages.BraneNia.IeRadioLink.TagContainsIeData OptionalContainsIeData
        {
            get
            {
                return _optionalContainsIeData;
            }
            internal set
            {
                _optionalContainsIeData = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeTvpLength1_3 iei_length;
            iei_length = new IeTvpLength1_3();
            iei_length.Decode(frame, cursor, context);
            IeiLength = iei_length;
            cursor.PushBitLimit(this.IeiLength.Length * 8);
            try
            {
                if (cursor.BitsLeft > 0)
                {
                    IeRadioLink.TagContainsIeData containsIeData;
                    containsIeData = new IeRadioLink.TagContainsIeData();
                    containsIeData.Decode(frame, cursor, context);
                    this.OptionalContainsIeData = containsIeData;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagContainsIeData
        {
            private ushort _uarfcn;

            public ushort UARFCN
            {
                get
                {
                    return _uarfcn;
                }
                internal set
                {
                    _uarfcn = value;
                }
            }

            private ushort _sc;

            public ushort SC
            {
                get
                {
                    return _sc;
                }
                internal set
                {
                    _sc = value;
                }
            }

            private ushort _dpchFrameOffset;

            public ushort DpchFrameOffset
            {
                get
                {
                    return _dpchFrameOffset;
                }
                internal set
                {
                    _dpchFrameOffset = value;
                }
            }

            private byte _secondaryCpichSc;

            public byte SecondaryCpichSc
            {
                get
                {
                    return _secondaryCpichSc;
                }
                internal set
                {
                    _secondaryCpichSc = value;
                }
            }

            private ushort _secondaryCpichChanCode;

            public ushort SecondaryCpichChanCode
            {
                get
                {
                    return _secondaryCpichChanCode;
                }
                internal set
                {
                    _secondaryCpichChanCode = value;
                }
            }

            private byte _tpcCombIndex;

            public byte TpcCombIndex
            {
                get
                {
                    return _tpcCombIndex;
                }
                internal set
                {
                    _tpcCombIndex = value;
                }
            }

            private byte _servingHsDschRl;

            public byte ServingHsDschRl
            {
                get
                {
                    return _servingHsDschRl;
                }
                internal set
                {
                    _servingHsDschRl = value;
                }
            }

            private byte _servingEDCHRL;

            public byte ServingEDCHRL
            {
                get
                {
                    return _servingEDCHRL;
                }
                internal set
                {
                    _servingEDCHRL = value;
                }
            }

            private byte _closedLoopTimingAdjustmentMode;

            public byte ClosedLoopTimingAdjustmentMode
            {
                get
                {
                    return _closedLoopTimingAdjustmentMode;
                }
                internal set
                {
                    _closedLoopTimingAdjustmentMode = value;
                }
            }

            private byte _ssdtCellIdentity;

            public byte SsdtCellIdentity
            {
                get
                {
                    return _ssdtCellIdentity;
                }
                internal set
                {
                    _ssdtCellIdentity = value;
                }
            }

            private IeRadioLink.TagContainsIeData.TagCONTAINSDATA _optionalCONTAINSDATA;

            public NORRIRA.Decoder.Messages.BraneNia.IeRadioLink.TagContainsIeData.TagCONTAINSDATA OptionalCONTAINSDATA
            {
                get
                {
                    return _optionalCONTAINSDATA;
                }
                internal set
                {
                    _optionalCONTAINSDATA = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.UARFCN = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if (this.UARFCN > 16383)
                {
                    context.AddRangeFaultWarning("UARFCN", UARFCN, "value range between 0 to 16383 (2^14-1)", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.SC = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if (this.SC > 511)
                {
                    context.AddRangeFaultWarning("SC", this.SC, "value range between 0 to 511 (2^9-1)", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.DpchFrameOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if (this.DpchFrameOffset > 38144)
                {
                    context.AddRangeFaultWarning("DpchFrameOffset", this.DpchFrameOffset, "value range between 0 to 38144", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.SecondaryCpichSc = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                if (this.SecondaryCpichSc > 16)
                {
                    context.AddRangeFaultWarning("SecondaryCpichSc", this.SecondaryCpichSc, "value range between 0 to 16 (2^4)", cursor.BitPosition - 5, cursor.BitPosition - 1);
                }
                cursor.Move(2);
                this.SecondaryCpichChanCode = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                if (this.SecondaryCpichChanCode > 256)
                {
                    context.AddRangeFaultWarning("SecondaryCpichChanCode", this.SecondaryCpichChanCode, "value range between 0 to 256 (2^8)", cursor.BitPosition - 9, cursor.BitPosition - 1);
                }
                this.TpcCombIndex = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.ServingHsDschRl = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.ServingEDCHRL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.ClosedLoopTimingAdjustmentMode = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.SsdtCellIdentity = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (cursor.BitsLeft > 0)
                {
                    IeRadioLink.TagContainsIeData.TagCONTAINSDATA containsData;
                    containsData = new IeRadioLink.TagContainsIeData.TagCONTAINSDATA();
                    containsData.Decode(frame, cursor, context);
                    this.OptionalCONTAINSDATA = containsData;
                }
            }

            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagCONTAINSDATA
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<IeRadioLink.TagContainsIeData.TagCONTAINSDATA.ChannelisationCodeElement> m_channelisationCode;
                public System.Collections.ObjectModel.ReadOnlyCollection<IeRadioLink.TagContainsIeData.TagCONTAINSDATA.ChannelisationCodeElement> ChannelisationCode
                {
                    get
                    {
                        if ((m_channelisationCode == null))
                        {
                            m_channelisationCode = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeRadioLink.TagContainsIeData.TagCONTAINSDATA.ChannelisationCodeElement>(new System.Collections.Generic.List<IeRadioLink.TagContainsIeData.TagCONTAINSDATA.ChannelisationCodeElement>());
                        }
                        return m_channelisationCode;
                    }
                    internal set
                    {
                        this.m_channelisationCode = value;
                    }
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    List<IeRadioLink.TagContainsIeData.TagCONTAINSDATA.ChannelisationCodeElement> _channelisationCodeVal;
                    _channelisationCodeVal = new List<NORRIRA.Decoder.Messages.BraneNia.IeRadioLink.TagContainsIeData.TagCONTAINSDATA.ChannelisationCodeElement>();
                    while (cursor.BitsLeft > 15)
                    {
                        IeRadioLink.TagContainsIeData.TagCONTAINSDATA.ChannelisationCodeElement item;
                        item = new IeRadioLink.TagContainsIeData.TagCONTAINSDATA.ChannelisationCodeElement();
                        item.Decode(frame, cursor, context);
                        _channelisationCodeVal.Add(item);
                    }
                    this.ChannelisationCode = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeRadioLink.TagContainsIeData.TagCONTAINSDATA.ChannelisationCodeElement>(_channelisationCodeVal);
                }

                [System.Serializable()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class ChannelisationCodeElement
                {
                    private ushort _channelisationCode;

                    public ushort ChannelisationCode
                    {
                        get
                        {
                            return _channelisationCode;
                        }
                        internal set
                        {
                            _channelisationCode = value;
                        }
                    }

                    private byte _secondaryScramblingCode;

                    public byte SecondaryScramblingCode
                    {
                        get
                        {
                            return _secondaryScramblingCode;
                        }
                        internal set
                        {
                            _secondaryScramblingCode = value;
                        }
                    }

                    private byte _secondaryScramblingCodeValid;

                    public byte SecondaryScramblingCodeValid
                    {
                        get
                        {
                            return _secondaryScramblingCodeValid;
                        }
                        internal set
                        {
                            _secondaryScramblingCodeValid = value;
                        }
                    }

                    private byte _scramblingCodeChangeValid;

                    public byte ScramblingCodeChangeValid
                    {
                        get
                        {
                            return _scramblingCodeChangeValid;
                        }
                        internal set
                        {
                            _scramblingCodeChangeValid = value;
                        }
                    }

                    private byte _scramblingCodeChange;

                    public byte ScramblingCodeChange
                    {
                        get
                        {
                            return _scramblingCodeChange;
                        }
                        internal set
                        {
                            _scramblingCodeChange = value;
                        }
                    }

                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this.ChannelisationCode = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                        if (this.ChannelisationCode > 511)
                        {
                            context.AddRangeFaultWarning("ChannelisationCode", ChannelisationCode, "value range between 0 to 511 (2^9-1)", cursor.BitPosition - 9, cursor.BitPosition - 1);
                        }
                        this.SecondaryScramblingCode = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        this.SecondaryScramblingCodeValid = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        this.ScramblingCodeChangeValid = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        this.ScramblingCodeChange = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    public ChannelisationCodeElement()
                    {
                    }
                }
            }
        }
    }
}
