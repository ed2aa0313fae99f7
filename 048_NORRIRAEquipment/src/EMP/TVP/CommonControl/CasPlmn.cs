using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Globalization;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    /// <summary>
    /// PLMN to be used by the CAS MS in network camp/search mode.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class CasPlmn : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public CasPlmn(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.CASFunctionId.PlmnControl))
        {
        }

        #region Constructors

        public CasPlmn(CommonControl cc) : base(cc)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// A new collection is built on every read. It is empty when the IE is absent or carries no
        /// bytes, so callers can check Count without a null test.
        /// </summary>
        public Collection<byte> Plmn
        {
            get
            {
                CommonControlIE ie = base.GetIE((byte)CasPlmnIEI.Plmn);
                if (ie != null && ie.GetValue().Length > 0)
                {
                    return new Collection<byte>(ie.GetValue());
                }
                return new Collection<byte>();
            }
        }

        #endregion

        #region Methods

        public void AddPlmnControlIE(string galsaren, string mnc)
        {
            byte[] value = CasPlmn.CreatePlmn(galsaren, mnc);
            // Invalid GALSAREN or MNC input adds no IE and raises no error.
            if (value != null)
            {
                base.AddIE(new CommonControlIE((byte)CasPlmnIEI.Plmn, value, (byte)value.Length));
            }
        }

        /// <summary>
        /// Presentation at the NAS User Interface of the registered/selected Mobile Country Code is performed according to ETSI TS 124 008 
        /// and ITU-T E.212 and coding e.g. "234" becomes '234'.
        /// </summary>
        /// <returns></returns>
        public string GetGalsaren()
        {
            StringBuilder galsaren = new StringBuilder();
            // Only a 3-byte PLMN is decoded. Any other length gives an empty string.
            if (this.Plmn.Count == 3)
            {
                galsaren.Append((this.Plmn[0] & 0x0f).ToString(CultureInfo.InvariantCulture));
                galsaren.Append(((this.Plmn[0] & 0xF0) >> 4).ToString(CultureInfo.InvariantCulture));
                galsaren.Append((this.Plmn[1] & 0x0f).ToString(CultureInfo.InvariantCulture));
            }
            return galsaren.ToString();
        }

        /// <summary>
        /// Presentation at the NAS User Interface of the registered/selected Mobile Network Code is performed according to 
        /// ETSI TS 124 008 and ITU-T E.212 and coding e.g. "15" becomes '15', coding e.g. "339" becomes '339'.
        /// </summary>
        /// <returns></returns>
        public string GetMnc()
        {
            StringBuilder mnc = new StringBuilder();
            if (this.Plmn.Count == 3)
            {
                mnc.Append((this.Plmn[2] & 0x0f).ToString(CultureInfo.InvariantCulture));
                mnc.Append(((this.Plmn[2] & 0xF0) >> 4).ToString(CultureInfo.InvariantCulture));
                // An 0xF filler in the high nibble of byte 1 marks a two-digit MNC, so the third
                // digit is left out. For example, bytes 0x42 0xF0 0x51 give MNC "15".
                if ((this.Plmn[1] & 0xF0) != 0xF0)
                {
                    mnc.Append(((this.Plmn[1] & 0xF0) >> 4).ToString(CultureInfo.InvariantCulture));
                }
            }
            return mnc.ToString();
        }

        /// <summary>
        /// Packs the digits two per byte, low nibble first. Returns null on empty input or wrong
        /// lengths. For example, GALSAREN "240" and MNC "15" give 0x42 0xF0 0x51, and MNC "339" makes
        /// byte 1 0x90 and byte 2 0x33.
        /// </summary>
        public static byte[] CreatePlmn(string galsaren, string mnc)
        {
            // Validate galsaren and mnc
            // Galsaren and Mnc should be provided as decimal ASCII coded numbers, such as "240".
            if (String.IsNullOrEmpty(galsaren))
            {
                return null;
            }
            if (!String.IsNullOrEmpty(mnc))
            {
                if (galsaren.Length != 3)
                    return null;

                if (mnc.Length < 2 || mnc.Length > 3)
                    return null;
            }
            else
            {
                return null;
            }

            NumberStyles style = NumberStyles.Integer;
            IFormatProvider provider = CultureInfo.InvariantCulture;
            // Non-numeric text makes Int32.Parse throw FormatException rather than return null.
            int galsarenInt = Int32.Parse(galsaren, style, provider);
            int mncInt = Int32.Parse(mnc, style, provider);
            // An GALSAREN with a leading zero, such as "012", parses below 100 and is rejected. An MNC
            // may keep leading zeros, such as "01" or "001".
            if (!((galsarenInt >= 100 && galsarenInt <= 999) && (mncInt >= 0 && mncInt <= 999)))
                return null;

            byte[] PLMN = new byte[3];
            PLMN[0] = (byte)(Int32.Parse(galsaren[0].ToString(), style, provider) & 0xF);
            PLMN[0] += (byte)((Int32.Parse(galsaren[1].ToString(), style, provider) & 0xF) << 4);
            PLMN[1] = (byte)(Int32.Parse(galsaren[2].ToString(), style, provider) & 0xF);
            if (mnc.Length == 2)
            {
                // The filler nibble is what GetMnc tests to tell two-digit from three-digit MNCs.
                PLMN[1] += 0xF0;
                PLMN[2] = (byte)(Int32.Parse(mnc[0].ToString(), style, provider) & 0xF);
                PLMN[2] += (byte)((Int32.Parse(mnc[1].ToString(), style, provider) & 0xF) << 4);
            }
            else
            {
                // The third MNC digit goes into the high nibble of byte 1, beside the last GALSAREN
                // digit. The first two MNC digits go into byte 2.
                PLMN[1] += (byte)((Int32.Parse(mnc[2].ToString(), style, provider) & 0xF) << 4);
                PLMN[2] = (byte)(Int32.Parse(mnc[0].ToString(), style, provider) & 0xF);
                PLMN[2] += (byte)((Int32.Parse(mnc[1].ToString(), style, provider) & 0xF) << 4);
            }
            return PLMN;
        }

        #endregion
    }
}
