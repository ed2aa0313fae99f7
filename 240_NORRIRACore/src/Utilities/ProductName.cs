/*
 * Splits a product's display name into family, product, version, technology and additional info,
 * using a space-separated format of letter-plus-count tokens. Extract runs one Extractor per token
 * in order; each one consumes words from the front of the remaining name, and its result is stored
 * by part. The properties read those results and return an empty string for any part that was not
 * extracted.
 */
namespace NORRIRA.Core.Utilities
{
    using System;
    using System.Collections.Generic;

    internal partial class ProductName
    {
        #region Read-only Fields

        private readonly IDictionary<Part, Extractor> extractors = new Dictionary<Part, Extractor>();

        #endregion

        internal string Family
        {
            get
            {
                return this.ExtractText(Part.Family);
            }
        }

        internal string Product
        {
            get
            {
                return this.ExtractText(Part.Product);
            }
        }

        internal string Technology
        {
            get
            {
                return this.ExtractText(Part.Technology);
            }
        }

        internal Version Version
        {
            get
            {
                return ExtractVersion(this.ExtractText(Part.Version));
            }
        }

        internal string AdditionalInfo
        {
            get
            {
                return this.ExtractText(Part.AdditionalInfo);
            }
        }

        /// <summary>
        /// Example: format "F1 P2 V1" on "Alpha Beta Gamma 2.1" gives Family "Alpha", Product "Beta
        /// Gamma" and Version 2.1. The loop stops once the name is used up. Empty tokens make
        /// Extractor throw ArgumentNullException, so they are skipped.
        /// </summary>
        private void Extract(string displayNameFormat, string displayName)
        {
            var theParts = displayNameFormat.Split(' ');
            var content = string.Copy(displayName);
            foreach (var part in theParts)
            {
                if (string.IsNullOrEmpty(content))
                {
                    break;
                }

                try
                {
                    var extractor = new Extractor(part, ref content);
                    this.extractors.Add(extractor.Part, extractor);
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        private string ExtractText(Part part)
        {
            var retVal = string.Empty;
            Extractor extractor;
            if (this.extractors.TryGetValue(part, out extractor))
            {
                retVal = extractor.Text;
            }
            return retVal;
        }

        /// <summary>
        /// Any parse failure, including an empty string, returns Version 0.0 instead of throwing.
        /// </summary>
        private static Version ExtractVersion(string versionString)
        {
            var retVal = new Version();
            try
            {
                var version = new Version(versionString);
                retVal = version;
            }
            catch (ArgumentNullException)
            {
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (FormatException)
            {
            }
            catch (OverflowException)
            {
            }

            return retVal;
        }
    }
}
