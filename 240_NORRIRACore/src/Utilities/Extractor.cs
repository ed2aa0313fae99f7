/*
 * Parses one format token made of a letter that names a product-name part and a word count, then
 * takes that many space-separated words from the front of the content. The remaining words go back
 * to the caller through the ref parameter. ProductName creates one Extractor per token in turn, so
 * each token consumes the words the previous one left.
 */
namespace NORRIRA.Core.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    internal class Extractor
    {
        #region Read-only Fields

        /// <summary>
        /// Keys are matched against the upper-cased first letter of the token; any other letter
        /// gives Part.None.
        /// </summary>
        private static readonly IDictionary<char, Part> Parts = new Dictionary<char, Part>
                                                                    {
                                                                        { 'F', Part.Family },
                                                                        { 'P', Part.Product },
                                                                        { 'V', Part.Version },
                                                                        { 'T', Part.Technology },
                                                                        { 'A', Part.AdditionalInfo }
                                                                    };

        #endregion

        #region Fields

        private Part part;

        private int count;

        private string text;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Extractor"/> class.
        /// </summary>
        /// <param name="format">
        /// The format.
        /// </param>
        /// <param name="content">
        /// The content.
        /// </param>
        internal Extractor(string format, ref string content)
        {
            if (string.IsNullOrEmpty(format))
            {
                throw new ArgumentNullException("format");
            }

            var theFormat = format.Trim();
            Part letterFormat;
            // Example: the token " p2 " trims to "p2", and its letter upper-cases to 'P',
            // selecting Part.Product.
            Part =
                Parts.TryGetValue(
                    char.ToUpper(theFormat.ElementAt(0), CultureInfo.InvariantCulture),
                    out letterFormat)
                    ? letterFormat
                    : Part.None;
            // Everything after the letter must parse as an integer, or Convert throws; a lone
            // letter such as "F" fails this way.
            Count = Convert.ToInt32(theFormat.Substring(1), CultureInfo.InvariantCulture);
            // Extraction runs inside the constructor, so content has already been shortened when
            // the constructor returns.
            Text = Extract(ref content);
        }

        #region Properties

        /// <summary>
        /// Gets the Part.
        /// </summary>
        internal Part Part
        {
            get
            {
                return this.part;
            }

            private set
            {
                this.part = value;
            }
        }

        /// <summary>
        /// Gets the Count.
        /// </summary>
        internal int Count
        {
            get
            {
                return this.count;
            }

            private set
            {
                this.count = value;
            }
        }

        /// <summary>
        /// Gets the Text.
        /// </summary>
        internal string Text
        {
            get
            {
                return this.text;
            }

            private set
            {
                this.text = value;
            }
        }

        #endregion

        /// <summary>
        /// Example: Count 2 on "Alpha Beta Gamma" returns "Alpha Beta" and leaves "Gamma" in
        /// content. Splitting on single spaces means doubled spaces give empty words that still
        /// count toward Count. A Count of zero or less takes nothing.
        /// </summary>
        private string Extract(ref string content)
        {
            var builder = new StringBuilder();
            var theWords = content.Split(' ').ToList();
            // The Any check stops the loop when content has fewer words than Count, so the result
            // holds only the words that were there.
            for (var i = 0; (i < this.Count) && theWords.Any(); i++)
            {
                builder.Append(theWords.ElementAt(0));
                builder.Append(" ");
                theWords.RemoveAt(0);
            }

            content = string.Join(" ", theWords).Trim();
            return builder.ToString().Trim();
        }
    }
}
