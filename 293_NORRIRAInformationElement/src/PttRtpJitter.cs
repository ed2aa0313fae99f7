using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class PttRtpJitter :
        InformationElement<PttRtpJitter, Tuple<byte, uint, uint>>
    {
        #region Type Specific Keys
        /// <summary>
        /// The key for the payload type.
        /// </summary>
        public const int PayloadTypeKey = 0;

        /// <summary>
        /// The key for SSRC.
        /// </summary>
        public const int SsrcKey = 1;

        /// <summary>
        /// The key for jitter.
        /// </summary>
        public const int JitterKey = 2;

        /// <summary>
        /// The key for the complete data of the information element.
        /// </summary>
        public const int CompleteKey = 3;
        #endregion

        #region Overrides of InformationElementBase
        /// <summary>
        /// Checks whether a key is valid for this information element.
        /// </summary>
        /// <param name="key">Key value to check.</param>
        /// <returns>True if valid, false otherwise.</returns>
        public override bool IsKeyValid(int key)
        {
            // Validity is left entirely to the base class; the key constants declared here add no
            // check of their own.
            return base.IsKeyValid(key);
        }

        /// <summary>
        /// Returns a string representation of the indicated value.
        /// </summary>
        /// <param name="key">Key specifying the value to convert to a string.</param>
        /// <param name="unit">Measurement unit in which value is to be presented.</param>
        /// <returns>String representation of the indicated value.</returns>
        public override string ToString(int key, Unit unit)
        {
            // An invalid key/unit pair yields an empty string rather than an exception. The unit
            // only gates validity and never changes the number shown.
            if (IsValid(key, unit))
            {
                // CompleteKey has no case, so it reaches Value.ToString, which formats the whole
                // tuple, e.g. "(8, 1234, 160)".
                switch (key)
                {
                    case PayloadTypeKey:
                        // Invariant culture keeps the text the same whatever locale the tool runs
                        // under.
                        return PayloadType.ToString(CultureInfo.InvariantCulture);

                    case JitterKey:
                        return Jitter.ToString(CultureInfo.InvariantCulture);

                    case SsrcKey:
                        return Ssrc.ToString(CultureInfo.InvariantCulture);
                }

                // If we got here, we haven't explicitly handled the key.
                // This should not happen.
                return Value.ToString();
            }

            // If we got here, the key/unit combination is invalid.
            return String.Empty;
        }
        #endregion

        #region Accessor properties
        /// <summary>
        /// Gets payload type.
        /// </summary>
        public byte PayloadType { get { return Value.Item1; } }

        /// <summary>
        /// Gets ssrc.
        /// </summary>
        public uint Ssrc { get { return Value.Item2; } }

        /// <summary>
        /// Gets jitter.
        /// </summary>
        public uint Jitter { get { return Value.Item3; } }
        #endregion

        #region Publish
        /// <summary>
        /// Publishes the information element.
        /// </summary>
        protected override void Publish()
        {
            // Forwards this concrete instance to the base class's Publish overload.
            Publish(this);
        }
        #endregion
    }
}
