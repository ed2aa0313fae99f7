using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    #region IeInterRAT_BandInfo

    /// <summary>
    /// <para>This is the NORRIRA information element IeInterRAT_BandInfo.</para>
    /// <para>It is used by 3GPP Lte.</para>
    /// </summary>
    [Serializable()]
    public class IeInterRAT_BandInfo
    {
        #region Data structures

		public byte interRAT_NeedForGaps { get; internal set; }
        #endregion

        #region Decode methods

        /// <summary>Decoder method for IeInterRAT_BandInfo.</summary>
        /// <param name="frame">Input frame.</param>
        /// <param name="cursor">Input cursor.</param>
        /// <param name="context">Decoder Context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The whole element is one bit, so the stored value is 0 or 1 and nothing else is read
            // from the cursor.
            interRAT_NeedForGaps = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
        #endregion
    }
    #endregion

}
