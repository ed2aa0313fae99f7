namespace NORRIRA.Core
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Represents the causality of work taking place within and
    /// towards a NORRIRA system. Values below the egress threshold represent egress,
    /// and values at or above it represent ingress.
    /// </summary>
    public sealed class Causality
    {
        #region Constant

        /// <summary>
        /// Threshold that is used for egress/ingress detection.
        /// </summary>
        private const int EgressThreshold = 100000000;
        #endregion

        /// <summary>
        /// Create a new causality with the given Egress setting.
        /// </summary>
        /// <param name="value">
        /// Single value for work initiation.
        /// </param>
        /// <param name="egress">
        /// Indicator of whether the value provided should but internally converted to an egress or ingress value.
        /// </param>
        /// <returns>
        /// New Causality object.
        /// </returns>
        public static Causality Create(int value, Egress egress = Egress.Enabled)
        {
            return new Causality(value, egress);
        }

        /// <summary>
        /// Restores a new causuality from a previously held data.
        /// </summary>
        /// <param name="value">
        /// Previously assigned value.
        /// </param>
        /// <returns>
        /// New Causality object.
        /// </returns>
        public static Causality Restore(int value)
        {
            return new Causality(value);
        }

        /// <summary>
        /// Gets a numerical representation of the casuality.
        /// </summary>
        /// <value>
        /// Numerical representation of causuality. Values below the egress threshold represent egress
        /// and values at or above it represent ingress.
        /// </value>
        public int Value { get; private set; }

        /// <summary>
        /// Correlation object equality with an explicit value
        /// </summary>
        /// <param name="value">
        /// Egress or ingress value of correlation ID
        /// </param>
        /// <returns>
        /// True if correlation is carrying an egress value (it's value is less than threshold)
        /// </returns>
        public static bool EgressEnabled(int value)
        {
            return value < EgressThreshold;
        }

        /// <summary>
        /// Correlation object equality with an explicit value
        /// </summary>
        /// <param name="value">
        /// Egress or ingress value of correlation ID
        /// </param>
        /// <returns>
        /// True if correlation is carrying an ingress value (it's value is greater than or equal to the threshold)
        /// </returns>
        public static bool EgressDisabled(int value)
        {
            return !EgressEnabled(value);
        }

        /// <summary>
        /// Construct a causality object from a previously assigned value.        
        /// </summary>
        /// <param name="value">
        /// The previously assigned Causality Value. It must be at least 1.
        /// </param>
        private Causality(int value)
        {
            if (value < 1)
            {
                throw new ArgumentException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Internal Error: The restore Causality object is smaller than the required minimum value",
                        new object[] { }));
            }

            this.Value = value;
        }

        /// <summary>
        /// Constructs a causality value object specifying and egress setting
        /// and a value in a range from 1-99,999,999.        
        /// </summary>
        /// <param name="value">
        /// Value that represents the causality point.
        /// </param>
        /// <param name="egress">
        /// An option setting that determine whether the value is stored as is (egress)
        /// or offset by the egress threshold (ingress).
        /// </param>
        private Causality(int value, Egress egress)
        {
            if (value < 1 || value >= EgressThreshold)
            {
                throw new ArgumentException(String.Format(
                    CultureInfo.InvariantCulture,
                    "Internal Error: The value is smaller than the required minimum value. Value: {0}.",
                    EgressThreshold - 1));
            }

            this.Value = (egress == Egress.Enabled) ? value : EgressThreshold + value;
        }
    }
}
