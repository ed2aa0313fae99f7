using System;
using System.Collections.Generic;
using System.Security;

namespace NORRIRA.Equipment.MIVOTO.AT
{
    /// <summary>
    /// Serializable means the sequence assigned to Licenses must also be a serializable type.
    /// </summary>
    [Serializable]
    public class UeLicenseInfo
    {
        /// <summary>
        /// True if UE support GALSAREN Plat
        /// </summary>
        public bool Plat { get; internal set; }

        /// <summary>
        /// True if UE support GALSAREN Norrira
        /// </summary>
        public bool Norrira { get; internal set; }

        /// <summary>
        /// True if UE support GALSAREN Test
        /// </summary>
        public bool Test { get; internal set; }

        /// <summary>
        /// True if UE support GALSAREN scanner
        /// </summary>
        public bool Scanner { get; internal set; }

        /// <summary>
        /// True if UE support UMTS GALSAREN
        /// </summary>
        public bool Umts { get; internal set; }

        /// <summary>
        /// True if UE support WCDMA GALSAREN
        /// </summary>
        public bool Wcdma { get; internal set; }

        /// <summary>
        /// True if UE support GSM GALSAREN
        /// </summary>
        public bool Gsm { get; internal set; }

        /// <summary>
        /// True if UE support Pocket GALSAREN
        /// </summary>
        public bool Pocket { get; internal set; }

        /// <summary>
        /// True if UE support HTU GALSAREN
        /// </summary>
        public bool Htu { get; internal set; }

        /// <summary>
        /// True if UE support Tech GALSAREN
        /// </summary>
        public bool Tech { get; internal set; }

        /// <summary>
        /// List of licenses
        /// </summary>
        public IEnumerable<string> Licenses { get; internal set; }

        /// <summary>
        /// Path to license file
        /// </summary>
        public string LicensePath { get; internal set; }

        /// <summary>
        /// Only code in this assembly can create an instance. All flags start false and LicensePath
        /// starts null, so IsGsmOnly is false until Gsm is set.
        /// </summary>
        internal UeLicenseInfo()
        {
            // Licenses starts as an empty list, so callers can enumerate it on a fresh instance
            // without a null check. The internal setter can still replace it, including with null.
            this.Licenses = new List<string>();
        }

        /// <summary>
        /// True if it is only a GSM license in the UE
        /// </summary>
        internal bool IsGsmOnly { get { return this.Gsm && !this.Wcdma && !this.Umts; } }
    }
}
