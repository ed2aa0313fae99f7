/*
 * Holds the state of one DTX frame: its AMR speech type, whether speech was sent, and its bad
 * frame indicator. The copy constructor copies all three values, and Clone uses it. Outside code
 * changes the values only through SetSpeechSent and SetBadFrameIndicator. Ordering and hashing
 * both use the same three values.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using System.Text;

namespace NORRIRA.Refinement.Utility
{
    [Serializable]
    public partial class WcdmaDtxItem : BusinessEntity<WcdmaDtxItem>, ICloneable<WcdmaDtxItem>
    {
        private AmrCodecValue m_speechType;
        private bool m_speechSent;
        private bool m_badFrameIndicator;

        public WcdmaDtxItem Clone()
        {
            return new WcdmaDtxItem(this);
        }

        public WcdmaDtxItem(WcdmaDtxItem source)
        {
            // The check runs before any value is copied, so a null source yields no partly built
            // item.
            if (source == null)
                throw new ArgumentNullException("source");

            SpeechType = source.SpeechType;
            SpeechSent = source.SpeechSent;
            BadFrameIndicator = source.BadFrameIndicator;
        }

        public override int GetHashCode()
        {
            // Items that compare equal in OnCompareTo get equal hashes, because both use the same
            // three values.
            return SpeechType.GetHashCode() ^ SpeechSent.GetHashCode() ^ BadFrameIndicator.GetHashCode();
        }

        public AmrCodecValue SpeechType
        {
            get { return m_speechType; }
            private set { m_speechType = value; }
        }

        public void SetSpeechSent(bool speechSent)
        {
            SpeechSent = speechSent;
        }

        /// <summary>
        /// The speech type is replaced together with the flag, and SpeechSent keeps its value.
        /// </summary>
        public void SetBadFrameIndicator(bool badFrameIndicator, AmrCodecValue dtxSpeechType)
        {
            BadFrameIndicator = badFrameIndicator;
            SpeechType = dtxSpeechType;
        }

        public bool SpeechSent
        {
            get { return m_speechSent; }
            private set { m_speechSent = value; }
        }

        public bool BadFrameIndicator
        {
            get { return m_badFrameIndicator; }
            private set { m_badFrameIndicator = value; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SpeechSent ");
            sb.Append(SpeechSent);
            sb.Append("/ Bad frame ");
            sb.Append(BadFrameIndicator);
            sb.Append(" / ");

            sb.Append(SpeechType);

            return sb.ToString();
        }

        /// <summary>
        /// Speech type decides first, then SpeechSent and then BadFrameIndicator break ties, so the
        /// result is zero only when all three match.
        /// </summary>
        protected override int OnCompareTo(WcdmaDtxItem other)
        {
            int result = SpeechType.CompareTo(other.SpeechType);

            if (result == 0)
                result = SpeechSent.CompareTo(other.SpeechSent);

            if (result == 0)
                result = BadFrameIndicator.CompareTo(other.BadFrameIndicator);

            return result;
        }
    }
}
