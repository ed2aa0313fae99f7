/*
 * Holds one downlink traffic-channel block's measurement flags, bit-error count, block type and
 * silent indicator, and derives bad-frame and decoding verdicts from them. The parameterless
 * constructor and Clear set the defaults, while Clone goes through the copy constructor. Both
 * improved bad-frame checks compare AdjustedBitErrors against a rate-specific limit, which scales
 * FACCH counts down first. Ordering and hashing use all seven stored properties.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility
{
    [Serializable]
    public class GsmTchBlockDownlinkItem : BusinessEntity<GsmTchBlockDownlinkItem>, ICloneable<GsmTchBlockDownlinkItem>, IGsmBlockDownlinkItem
    {
        #region Public interface

        /// <summary>
        /// Returns a separate instance with the same seven stored property values.
        /// </summary>
        public GsmTchBlockDownlinkItem Clone()
        {
            return new GsmTchBlockDownlinkItem(this);
        }

        public GsmTchBlockDownlinkItem()
        {
            Clear();
        }

        public GsmTchBlockDownlinkItem(GsmTchBlockDownlinkItem source)
        {
            // Copying from null is rejected before any property is touched.
            if (source == null) throw new ArgumentNullException("source");
            MeasuredBlock = source.MeasuredBlock;
            SentRadioBlock = source.SentRadioBlock;
            BitErrors = source.BitErrors;
            BadFrameIndicator = source.BadFrameIndicator;
            IsSubBlock = source.IsSubBlock;
            BlockType = source.BlockType;
            SilentIndicator = source.SilentIndicator;
        }

        public override int GetHashCode()
        {
            // Combines all seven stored properties by XOR, so items that compare equal in
            // OnCompareTo also hash equally.
            return MeasuredBlock.GetHashCode() ^ SentRadioBlock.GetHashCode() ^ BitErrors.GetHashCode() ^ 
                BadFrameIndicator.GetHashCode() ^ IsSubBlock.GetHashCode() ^ BlockType.GetHashCode() ^ SilentIndicator.GetHashCode();
        }

        public void Clear()
        {
            MeasuredBlock = false;
            SentRadioBlock = false;
            BitErrors = 0;
            BadFrameIndicator = false;
            IsSubBlock = false;
            // A cleared item counts as a Speech block with no errors and no flags set.
            BlockType = TchBlockTypeIndicationValue.Speech;
            SilentIndicator = 0;
        }

        #endregion

        #region Properties

        public bool MeasuredBlock { get; set; }

        public bool SentRadioBlock { get; set; }

        /// <summary>
        /// Read-only alias that always reports the SentRadioBlock value.
        /// </summary>
        public bool SentSpeechBlock
        {
            get { return SentRadioBlock; }
        }

        public bool BadFrameIndicator { get; set; }

        public byte BitErrors { get; set; }

        public bool IsSubBlock { get; set; }

        public TchBlockTypeIndicationValue BlockType { get; set; }

        public int SilentIndicator { get; set; }

        public bool ImprovedBadFrameIndicatorFullRate
        {
            get
            {
                // A set BadFrameIndicator wins outright; otherwise the frame is bad above 65
                // adjusted errors. For example, 72 errors on a Speech block gives true, but on
                // FACCH it adjusts to 60 and gives false.
                if (!BadFrameIndicator) return AdjustedBitErrors > 65;
                return true;
            }
        }

        public bool ImprovedBadFrameIndicatorHalfRate
        {
            get
            {
                // Same rule as the full-rate check, with a limit of 36.
                if (!BadFrameIndicator) return AdjustedBitErrors > 36;
                return true;
            }
        }

        public GsmBlockInterleavingType InterleavingType
        {
            // Measured blocks use EightHalf interleaving, and all others None.
            get { return MeasuredBlock ? GsmBlockInterleavingType.EightHalf : GsmBlockInterleavingType.None; }
        }

        public bool IsBlockDecoded
        {
            get
            {
                // A flagged bad frame still counts as decoded unless BitErrors is exactly 127.
                if (BadFrameIndicator) return BitErrors != 127;
                return true;
            }
        }

        #endregion

        #region Protected

        protected override int OnCompareTo(GsmTchBlockDownlinkItem other)
        {
            // Orders fields lexicographically in this sequence, with later fields breaking ties
            // only when all earlier ones are equal.
            int result = MeasuredBlock.CompareTo(other.MeasuredBlock);
            if (result == 0) result = SentRadioBlock.CompareTo(other.SentRadioBlock);
            if (result == 0) result = BadFrameIndicator.CompareTo(other.BadFrameIndicator);
            if (result == 0) result = BitErrors.CompareTo(other.BitErrors);
            if (result == 0) result = IsSubBlock.CompareTo(other.IsSubBlock);
            if (result == 0) result = BlockType.CompareTo(other.BlockType);
            if (result == 0) result = SilentIndicator.CompareTo(other.SilentIndicator);
            return result;
        }

        #endregion

        #region Private

        private int AdjustedBitErrors
        {
            get
            {
                int adjBitErrors;
                // FACCH counts are divided by 1.2 and truncated toward zero, so 80 becomes 66.
                if (BlockType == TchBlockTypeIndicationValue.Facch) adjBitErrors = (int)(BitErrors / 1.2);
                else adjBitErrors = BitErrors;
                return adjBitErrors;
            }
        }

        #endregion
    }
}
