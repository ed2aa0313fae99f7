/*
 * Decodes an uplink carrier-aggregation MIMO parameter element in ASN.1 PER style. It reads a
 * one-entry optional-field bitmap, then an extension bit, then the bandwidth class, and reads the
 * MIMO capability last, only when the bitmap flags it. The extension bit decides whether the
 * bandwidth class is read as a 3-bit enumerated value or as an extension-coded whole number, so
 * each decode sets exactly one of the two bandwidth properties.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    #region IeCA_MIMO_ParametersUL_r10

    /// <summary>
    /// <para>This is the NORRIRA information element IeCA_MIMO_ParametersUL_r10.</para>
    /// <para>It is used by 3GPP Lte.</para>
    /// </summary>
    [Serializable()]
    public class IeCA_MIMO_ParametersUL_r10
    {
        #region Data structures

		/// <summary>
		/// Holds a single flag, which is checked after the bandwidth class to decide whether the
		/// MIMO capability follows.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public byte extensionBit0 { get; internal set; }

		public CA_BandwidthClass_r10? Optionalca_BandwidthClassUL_r10 { get; internal set; }

		public IeAsn1PerSemiConstrainedWholeNumber Optionalca_BandwidthClassUL_r10Extension { get; internal set; }

		public MIMO_CapabilityUL_r10? OptionalsupportedMIMO_CapabilityUL_r10 { get; internal set; }
        #endregion

        #region Decode methods

        /// <summary>Decoder method for IeCA_MIMO_ParametersUL_r10.</summary>
        /// <param name="frame">Input frame.</param>
        /// <param name="cursor">Input cursor.</param>
        /// <param name="context">Decoder Context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap optionalBitmap; optionalBitmap = new IeAsn1OptionalBitmap();
            optionalBitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = optionalBitmap;
            // Zero means the bandwidth class is encoded as a root enumerated value; any nonzero
            // value takes the extension path.
            extensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (extensionBit0 == 0)
            {
                // Example: the bits 011 give 3, which is cast directly to the enum.
                int bandwidthClass; bandwidthClass = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Optionalca_BandwidthClassUL_r10 = (CA_BandwidthClass_r10)bandwidthClass;
            }
            else
            {
                IeAsn1PerSemiConstrainedWholeNumber bandwidthClassExtension; bandwidthClassExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                bandwidthClassExtension.Decode(frame, cursor, context);
                Optionalca_BandwidthClassUL_r10Extension = bandwidthClassExtension;
            }
            // When flag 0 is clear, nothing more is read and the MIMO capability stays null.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                int mimoCapability; mimoCapability = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                OptionalsupportedMIMO_CapabilityUL_r10 = (MIMO_CapabilityUL_r10)mimoCapability;
            }
        }
        #endregion
    }
    #endregion

}
