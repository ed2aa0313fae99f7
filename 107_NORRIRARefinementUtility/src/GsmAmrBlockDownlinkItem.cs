/*
 * Holds the attributes of one GSM AMR downlink block as plain settable properties: codec, block
 * type indication, codec index, sent flags, interleaving, bad-frame flag, bit errors and sub-block
 * flag. The parameterless constructor resets them through Clear, while the copy constructor and
 * Clone copy every stored field from another item. MeasuredBlock is derived from the bad-frame
 * flag and the bit errors. It feeds hashing, ordering and the SACCH case of
 * GetNumberOfBitsInBlock, which turns block type, rate, channel mode and codec into a bit count or
 * -1. OnCompareTo orders items field by field.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility
{
    [Serializable]
    public class GsmAmrBlockDownlinkItem : BusinessEntity<GsmAmrBlockDownlinkItem>, ICloneable<GsmAmrBlockDownlinkItem>, IGsmBlockDownlinkItem
    {
        /// <summary>
        /// Sentinel that Clear assigns to AmrCi, so a new or cleared item carries 255 as its codec
        /// index rather than 0.
        /// </summary>
        public const Byte InvalidCi = 255;

        AmrCodecValue amrCodec;
        Boolean sentSpeechBlock;
        Boolean sentRadioBlock;
        GsmBlockInterleavingType gbit;
        AmrBlockTypeIndicationValue blockType;
        AmrFullRateBlockTypeValue blockTypeFullRateAmr;
        Byte amrCi;
        Boolean badFrameIndicator;
        Byte bitErrors;
        Boolean isSubBlock;

        #region Clone

        public GsmAmrBlockDownlinkItem Clone()
        {
            return new GsmAmrBlockDownlinkItem(this);
        }

        #endregion

        #region Constructors

        public GsmAmrBlockDownlinkItem()
        {
            // Sets every field to its Unknown, None, false, zero or InvalidCi value, so a new item
            // starts from the same state that Clear produces.
            Clear();
        }

        public GsmAmrBlockDownlinkItem(GsmAmrBlockDownlinkItem source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            else
            {
                // Copies through the property setters. All ten stored fields are copied, so the
                // new item compares equal to the source under OnCompareTo.
                this.AmrCodec = source.AmrCodec;
                this.BlockType = source.BlockType;
                this.AmrCi = source.AmrCi;
                this.SentSpeechBlock = source.SentSpeechBlock;
                this.SentRadioBlock = source.SentRadioBlock;
                this.InterleavingType = source.InterleavingType;
                this.BadFrameIndicator = source.BadFrameIndicator;
                this.BitErrors = source.BitErrors;
                this.IsSubBlock = source.IsSubBlock;
                this.BlockTypeFullRateAmr = source.BlockTypeFullRateAmr;
            }
        }

        #endregion

        #region Object overrides

        /// <summary>
        /// Combines eight values with XOR. BadFrameIndicator and BitErrors enter only through
        /// MeasuredBlock, and IsSubBlock is not included, so items that differ only in IsSubBlock
        /// hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return AmrCodec.GetHashCode() ^ BlockType.GetHashCode() ^ AmrCi.GetHashCode() ^
                MeasuredBlock.GetHashCode() ^ SentSpeechBlock.GetHashCode() ^ SentRadioBlock.GetHashCode() ^
                InterleavingType.GetHashCode() ^ BlockTypeFullRateAmr.GetHashCode();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Restores the defaults: every enum to Unknown or None, AmrCi to InvalidCi, the flags to
        /// false and BitErrors to 0. These are the same ten fields the copy constructor copies.
        /// </summary>
        public void Clear()
        {
            AmrCodec = AmrCodecValue.Unknown;
            BlockType = AmrBlockTypeIndicationValue.Unknown;
            AmrCi = InvalidCi;
            SentSpeechBlock = false;
            SentRadioBlock = false;
            InterleavingType = GsmBlockInterleavingType.None;
            BadFrameIndicator = false;
            BitErrors = 0x00;
            IsSubBlock = false;
            BlockTypeFullRateAmr = AmrFullRateBlockTypeValue.Unknown;
        }

        #endregion

        #region Properties

        public AmrCodecValue AmrCodec
        {
            get { return amrCodec; }
            set { amrCodec = value; }
        }

        public Boolean SentSpeechBlock
        {
            get { return sentSpeechBlock; }
            set { sentSpeechBlock = value; }
        }

        public Boolean SentRadioBlock
        {
            get { return sentRadioBlock; }
            set { sentRadioBlock = value; }
        }

        public GsmBlockInterleavingType InterleavingType
        {
            get { return gbit; }
            set { gbit = value; }
        }

        public AmrBlockTypeIndicationValue BlockType
        {
            get { return blockType; }
            set { blockType = value; }
        }

        public AmrFullRateBlockTypeValue BlockTypeFullRateAmr
        {
            get { return blockTypeFullRateAmr; }
            set { blockTypeFullRateAmr = value; }

        }

        public Byte AmrCi
        {
            get { return amrCi; }
            set { amrCi = value; }
        }

        public Boolean BadFrameIndicator
        {
            get { return badFrameIndicator; }
            set { badFrameIndicator = value; }
        }

        public Byte BitErrors
        {
            get { return bitErrors; }
            set { bitErrors = value; }
        }

        public Boolean IsSubBlock
        {
            get { return isSubBlock; }
            set { isSubBlock = value; }
        }

        /// <summary>
        /// False only for a bad frame whose BitErrors is exactly 127. Every good frame, and a bad
        /// frame with any other count, counts as measured. Example: BadFrameIndicator true with
        /// BitErrors 127 gives false, and with 126 gives true.
        /// </summary>
        public Boolean MeasuredBlock
        {
            get
            {
                if (BadFrameIndicator)
                {
                    return BitErrors != 127;
                }
                return true;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the bit count for this block, or -1 when the combination has none. The rate flag
        /// picks one of two switches over BlockType. channelModeValue may be null, and null matches
        /// none of the mode comparisons.
        /// </summary>
        public int GetNumberOfBitsInBlock(GsmChannelModeValue? channelModeValue, bool isFullRate)
        {
            // -1 stays the result on any path that assigns nothing else, such as a SACCH block
            // that is not measured.
            Int32 ret = -1;
            if (isFullRate)
            {
                switch (BlockType)
                {
                    case AmrBlockTypeIndicationValue.Unknown:
                    // Unknown block types get the same handling as speech.
                    case AmrBlockTypeIndicationValue.Speech:
                        ret = 0x1c0;
                        // Example: a full-rate speech block gives 0x1c0, but in
                        // FullRateAmrDtxOrEfr mode the same block gives 0x540.
                        if (channelModeValue == GsmChannelModeValue.FullRateAmrDtxOrEfr)
                        {
                            ret = 0x540;
                        }
                        break;
                    case AmrBlockTypeIndicationValue.FullRateSidFirst:
                        ret = -1;
                        break;
                    case AmrBlockTypeIndicationValue.FullRateSidUpdate:
                        ret = 0xd4;
                        break;
                    case AmrBlockTypeIndicationValue.FullRateOnSet:
                        ret = -1;
                        break;
                    case AmrBlockTypeIndicationValue.FullRateRatscch:
                        ret = 0x1c8;
                        break;
                    case AmrBlockTypeIndicationValue.FullRateFacch:
                        ret = 0x1c8;
                        break;
                    case AmrBlockTypeIndicationValue.Sacch:
                        // When MeasuredBlock is false, ret keeps its starting value of -1.
                        if (MeasuredBlock)
                        {
                            ret = 0x1c8;
                        }
                        break;
                    default:
                        ret = -1;
                        break;
                }
            }
            else
            {
                switch (BlockType)
                {
                    case AmrBlockTypeIndicationValue.Unknown:
                    case AmrBlockTypeIndicationValue.Speech:
                        // Either of these two channel modes takes priority over the codec, giving
                        // 0x2a0 whatever AmrCodec holds.
                        if (channelModeValue == GsmChannelModeValue.FullRateAmrDtxOrEfr ||
                            channelModeValue == GsmChannelModeValue.FullRateAmrDtxAndHalfRateAmr)
                        {
                            ret = 0x2a0;
                        }
                        else if (AmrCodec == AmrCodecValue.Unknown)
                        {
                            // With no codec known, the count falls back to 0xd4.
                            // GetNrOfBitsInBlock returns the same value for FullRate5_15kbit,
                            // FullRate4_75kbit and unlisted codecs.
                            ret = 0xd4;
                        }
                        else
                        {
                            // Example: a half-rate speech block in any other mode with AmrCodec
                            // FullRate6_70kbit gives 0xc8.
                            ret = GetNrOfBitsInBlock(AmrCodec);
                        }
                        break;
                    case AmrBlockTypeIndicationValue.HalfRateSidUpdate:
                        ret = 0xd4;
                        break;
                    case AmrBlockTypeIndicationValue.HalfRateRatscchData:
                    case AmrBlockTypeIndicationValue.HalfRateFacch:
                        ret = 0x1c8;
                        break;
                    case AmrBlockTypeIndicationValue.Sacch:
                        if (MeasuredBlock)
                        {
                            ret = 0x1c8;
                        }
                        break;
                    default:
                        ret = -1;
                        break;
                }
            }
            return ret;
        }


        /// <summary>
        /// Maps a codec to its block bit count: FullRate7_95kbit gives 0xbc, FullRate7_40kbit 0xc4,
        /// FullRate6_70kbit 0xc8 and FullRate5_90kbit 0xd0. Every other value, Unknown included,
        /// falls through to 0xd4.
        /// </summary>
        private static int GetNrOfBitsInBlock(AmrCodecValue codecValue)
        {
            switch (codecValue)
            {
                case AmrCodecValue.FullRate7_95kbit: return 0xbc;
                case AmrCodecValue.FullRate7_40kbit: return 0xc4;
                case AmrCodecValue.FullRate6_70kbit: return 0xc8;
                case AmrCodecValue.FullRate5_90kbit: return 0xd0;
                case AmrCodecValue.FullRate5_15kbit:
                case AmrCodecValue.FullRate4_75kbit:
                default: return 0xd4;
            }
        }

        #endregion

        /// <summary>
        /// Passes the codec, bad-frame flag and bit errors to ExtendsAmrCodecValue and returns its
        /// full-rate narrowband result. The half-rate property below does the same through the
        /// half-rate helper.
        /// </summary>
        public Boolean ImprovedBadFrameIndicatorFullRateAmrNarrowband
        {
            get 
            {
                return ExtendsAmrCodecValue.ImprovedBadFrameIndicatorFullRateAmrNarrowband(AmrCodec, BadFrameIndicator, BitErrors);
            }
        }

        public Boolean ImprovedBadFrameIndicatorHalfRateAmrNarrowband
        {
            get
            {
                return ExtendsAmrCodecValue.ImprovedBadFrameIndicatorHalfRateAmrNarrowband(AmrCodec, BadFrameIndicator, BitErrors);
            }
        }

        #region Overrides

        /// <summary>
        /// Orders the fields lexicographically, comparing each only when all earlier ones tie. The
        /// sequence is codec, block type, codec index, MeasuredBlock, the two sent flags,
        /// interleaving, bad-frame flag, bit errors, sub-block flag and full-rate block type.
        /// Booleans order false before true.
        /// </summary>
        protected override Int32 OnCompareTo(GsmAmrBlockDownlinkItem other)
        {
            Int32 ret = this.AmrCodec.CompareTo(other.AmrCodec);
            if (ret == 0x00)
            {
                ret = this.BlockType.CompareTo(other.BlockType);
                if (ret == 0x00)
                {
                    ret = this.AmrCi.CompareTo(other.AmrCi);
                    if (ret == 0x00)
                    {
                        // MeasuredBlock is compared before the raw flag and bit errors, so an
                        // unmeasured block (bad frame, 127 bit errors) sorts ahead of a measured
                        // one with the same codec, block type and index.
                        Boolean temp = this.MeasuredBlock;
                        ret = temp.CompareTo(other.MeasuredBlock);
                        if (ret == 0x00)
                        {
                            temp = this.SentSpeechBlock;
                            ret = temp.CompareTo(other.SentSpeechBlock);
                            if (ret == 0x00)
                            {
                                temp = this.SentRadioBlock;
                                ret = temp.CompareTo(other.SentRadioBlock);
                                if (ret == 0x00)
                                {
                                    ret = this.InterleavingType.CompareTo(other.InterleavingType);
                                    if (ret == 0x00)
                                    {
                                        Boolean badframe = this.BadFrameIndicator;
                                        ret = badframe.CompareTo(other.BadFrameIndicator);
                                        if (ret == 0x00)
                                        {
                                            ret = this.BitErrors.CompareTo(other.BitErrors);
                                            if (ret == 0x00)
                                            {
                                                ret = this.IsSubBlock.CompareTo(other.IsSubBlock);
                                                if (ret == 0x00)
                                                {
                                                    ret = this.BlockTypeFullRateAmr.CompareTo(other.BlockTypeFullRateAmr);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return ret;
        }

        #endregion
    }
}
