/*
 * Turns a pair of AT command responses into GSM and WCDMA band sets for the properties contract in
 * UePropertiesItem. The constructor first checks both responses with CheckIfValid and only then
 * reads the second generic frame of each through GetBody. The GSM frame carries one numeric code
 * that stands for a fixed combination of bands. The WCDMA frame carries a space-separated list of
 * codes, each naming one band. All results are fixed at construction, and the properties only
 * return the stored fields.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.EMP.AT
{
    [Serializable]
    public class EricssonUePropertiesItem : UePropertiesItem
    {
        #region Private Constants

        private const int RowGsmBands = 1;
        private const int RowWcdmaBands = 1;

        #endregion

        #region Private Members

        /// <summary>
        /// Set once in the constructor and never changed afterwards.
        /// </summary>
        private bool m_isValid;
        /// <summary>
        /// Stays null when either response fails validation, so callers should read IsValid before
        /// Gsm or Wcdma.
        /// </summary>
        private Business.BandCollection m_gsm;
        private Business.BandCollection m_wcdma;

        #endregion

        public EricssonUePropertiesItem(ATResponse gsmResponse, ATResponse wcdmaResponse)
        {
            // The && short-circuits, so the WCDMA response is not checked at all when the GSM
            // response fails.
            m_isValid = (CheckIfValid(gsmResponse) && CheckIfValid(wcdmaResponse));

            // Band parsing runs only when both responses are valid, because GetBody on a failed
            // response would return no usable body.
            if (m_isValid)
            {
                m_gsm = GetGsmBands(gsmResponse);
                m_wcdma = GetWcdmaBands(wcdmaResponse);
            }
        }

        public override bool IsValid
        {
            get
            {
                return m_isValid;
            }
        }

        public override Business.BandCollection Wcdma
        {
            get
            {
                return m_wcdma;
            }
        }

        public override Business.BandCollection Gsm
        {
            get
            {
                return m_gsm;
            }
        }

        /// <summary>
        /// Always empty, since neither response carries this value.
        /// </summary>
        public override string SoftwareCxc
        {
            get
            {
                return String.Empty;
            }
        }

        #region Private Methods

        /// <summary>
        /// Maps the single code in the GSM body to a set of bands. A code outside 0 to 18, or any
        /// extra text after the code, matches no case and gives an empty collection.
        /// </summary>
        private static BandCollection GetGsmBands(ATResponse response)
        {
            BandCollection gsmBands = new BandCollection();

            // Drops the first two characters of the frame body and trims the rest. The body must
            // be at least two characters long, or String.Remove throws
            // ArgumentOutOfRangeException. For example, a remainder of " 4 " trims to "4", which
            // yields E900, P900, R900 and 1800.
            string body = GetBody(response, RowGsmBands).Remove(0, 2).Trim();
            // The match is on the exact string, so "04" does not match "4".
            switch (body)
            {
                case "0":
                    gsmBands.Add(Business.Gsm.BandE900);
                    gsmBands.Add(Business.Gsm.BandP900);
                    gsmBands.Add(Business.Gsm.BandR900);
                    break;
                case "1":
                    gsmBands.Add(Business.Gsm.BandE900);
                    break;
                case "2":
                    gsmBands.Add(Business.Gsm.Band1800);
                    break;
                case "3":
                    gsmBands.Add(Business.Gsm.Band1900);
                    break;
                case "4":
                    gsmBands.Add(Business.Gsm.BandE900);
                    gsmBands.Add(Business.Gsm.BandP900);
                    gsmBands.Add(Business.Gsm.BandR900);
                    gsmBands.Add(Business.Gsm.Band1800);
                    break;
                case "5":
                    gsmBands.Add(Business.Gsm.BandE900);
                    gsmBands.Add(Business.Gsm.Band1800);
                    break;
                case "6":
                    gsmBands.Add(Business.Gsm.BandE900);
                    gsmBands.Add(Business.Gsm.BandP900);
                    gsmBands.Add(Business.Gsm.BandR900);
                    gsmBands.Add(Business.Gsm.Band1900);
                    break;
                case "7":
                    gsmBands.Add(Business.Gsm.BandE900);
                    gsmBands.Add(Business.Gsm.Band1900);
                    break;
                case "8":
                    gsmBands.Add(Business.Gsm.Band1800);
                    gsmBands.Add(Business.Gsm.Band1900);
                    break;
                case "9":
                    gsmBands.Add(Business.Gsm.BandE900);
                    gsmBands.Add(Business.Gsm.BandP900);
                    gsmBands.Add(Business.Gsm.BandR900);
                    gsmBands.Add(Business.Gsm.Band1800);
                    gsmBands.Add(Business.Gsm.Band1900);
                    break;
                case "10":
                    gsmBands.Add(Business.Gsm.BandE900);
                    gsmBands.Add(Business.Gsm.Band1800);
                    gsmBands.Add(Business.Gsm.Band1900);
                    break;
                // Codes 11 to 18 are the combinations that include the 850 band.
                case "11":
                    gsmBands.Add(Business.Gsm.Band850);
                    break;
                case "12":
                    gsmBands.Add(Business.Gsm.Band850);
                    gsmBands.Add(Business.Gsm.Band1900);
                    break;
                case "13":
                    gsmBands.Add(Business.Gsm.BandE900);
                    gsmBands.Add(Business.Gsm.Band850);
                    break;
                case "14":
                    gsmBands.Add(Business.Gsm.Band1800);
                    gsmBands.Add(Business.Gsm.Band850);
                    break;
                case "15":
                    gsmBands.Add(Business.Gsm.BandE900);
                    gsmBands.Add(Business.Gsm.Band1800);
                    gsmBands.Add(Business.Gsm.Band850);
                    break;
                case "16":
                    gsmBands.Add(Business.Gsm.BandE900);
                    gsmBands.Add(Business.Gsm.Band850);
                    gsmBands.Add(Business.Gsm.Band1900);
                    break;
                case "17":
                    gsmBands.Add(Business.Gsm.Band1800);
                    gsmBands.Add(Business.Gsm.Band850);
                    gsmBands.Add(Business.Gsm.Band1900);
                    break;
                case "18":
                    gsmBands.Add(Business.Gsm.BandE900);
                    gsmBands.Add(Business.Gsm.Band1800);
                    gsmBands.Add(Business.Gsm.Band850);
                    gsmBands.Add(Business.Gsm.Band1900);
                    break;
            }

            return gsmBands;
        }

        /// <summary>
        /// Builds the WCDMA set from every recognised code in the body, in the order the codes
        /// appear.
        /// </summary>
        private static BandCollection GetWcdmaBands(ATResponse response)
        {
            BandCollection wcdmaBands = new BandCollection();

            // There is no Trim here; padding is handled per token, after the split.
            string body = GetBody(response, RowWcdmaBands).Remove(0, 2);
            // Splits on single spaces, so runs of spaces give empty tokens, which match no case
            // and are skipped. For example, " 1  8" gives the tokens "", "1", "", "8" and adds
            // BandI, then BandVIII.
            string[] splittedBody = body.Split(' ');
            foreach (string bodyPart in splittedBody)
            {
                switch (bodyPart.Trim())
                {
                    // Code 0 is accepted but adds no band, so a body of only "0" gives an empty
                    // collection.
                    case "0":
                        break;
                    case "1":
                        wcdmaBands.Add(Business.Wcdma.BandI);
                        break;
                    case "2":
                        wcdmaBands.Add(Business.Wcdma.BandII);
                        break;
                    case "3":
                        wcdmaBands.Add(Business.Wcdma.BandIII);
                        break;
                    case "4":
                        wcdmaBands.Add(Business.Wcdma.BandIV);
                        break;
                    case "5":
                        wcdmaBands.Add(Business.Wcdma.BandV);
                        break;
                    case "6":
                        wcdmaBands.Add(Business.Wcdma.BandVI);
                        break;
                    case "7":
                        wcdmaBands.Add(Business.Wcdma.BandVII);
                        break;
                    case "8":
                        wcdmaBands.Add(Business.Wcdma.BandVIII);
                        break;
                    case "9":
                        wcdmaBands.Add(Business.Wcdma.BandIX);
                        break;
                    case "10":
                        wcdmaBands.Add(Business.Wcdma.BandX);
                        break;
                    case "11":
                        wcdmaBands.Add(Business.Wcdma.BandXI);
                        break;
                    case "12":
                        wcdmaBands.Add(Business.Wcdma.BandXII);
                        break;
                    case "13":
                        wcdmaBands.Add(Business.Wcdma.BandXIII);
                        break;
                    // Codes above 14 or other text are ignored without error.
                    case "14":
                        wcdmaBands.Add(Business.Wcdma.BandXIV);
                        break;
                }
            }

            return wcdmaBands;
        }

        #endregion
    }
}
