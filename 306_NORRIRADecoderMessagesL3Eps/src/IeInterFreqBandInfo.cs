using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    #region IeInterFreqBandInfo

    /// <summary>
    /// <para>This is the NORRIRA information element IeInterFreqBandInfo.</para>
    /// <para>It is used by 3GPP Lte.</para>
    /// </summary>
    [Serializable()]
    public class IeInterFreqBandInfo
    {
        #region Data structures

		public byte interFreqNeedForGaps { get; internal set; }
        #endregion

        #region Decode methods

        /// <summary>Decoder method for IeInterFreqBandInfo.</summary>
        /// <param name="frame">Input frame.</param>
        /// <param name="cursor">Input cursor.</param>
        /// <param name="context">Decoder Context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The whole element is one bit, so the stored value is 0 or 1 and nothing else is read
            // from the cursor.
            interFreqNeedForGaps = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
        #endregion
    }
    #endregion

}
