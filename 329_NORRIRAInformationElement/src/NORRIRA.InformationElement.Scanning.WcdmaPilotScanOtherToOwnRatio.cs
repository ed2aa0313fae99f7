namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents a Pilot Scan Other-to-Own Ratio.
    /// </summary>
    public sealed partial class WcdmaPilotScanOtherToOwnRatio : InformationElement<WcdmaPilotScanOtherToOwnRatio, IDictionary<int, double>>
    {
        /// <summary>
        /// Gets all possible keys while the information element is in context.
        /// If the information element is OutOfContext, the collection is empty.
        /// </summary>
        /// <remarks>
        /// Some information elements can have any amount of possible keys while in context
        /// and has none while OutOfContext. For these information elements this property
        /// should be specified explicitly. A user interface that always wants to present all
        /// possible values will then not allow to access this information element while OutOfContext.
        /// </remarks>
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                return this.InContext ? this.Value.Keys : new System.Collections.ObjectModel.Collection<int>();
            }
        }

        /// <summary>
        /// Determines whether the specified key for an information element is valid or not.
        /// </summary>
        /// <param name="key">The key.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "1", Justification = "The key is a calculated key from a multidimensional coordinate.")]
        public override bool IsKeyValid(int key)
        {
            return this.InContext && this.Value.ContainsKey(key);
        }

        /// <summary>
        /// Determines whether the specified key and unit for an information element is
        /// valid or not. This function checks for value domain errors etc.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <remarks>
        /// Unit is disregarded.
        /// </remarks>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "1", Justification = "The key value is constructed from a coordinate with multi-dimensional indices, not used.")]
        public override bool IsValid(int key, Unit unit)
        {
            double theValue;
            return this.IsKeyValid(key) && this.Value.TryGetValue(key, out theValue) && IsElementValid(theValue);
        }

        /// <summary>
        /// Returns a value as specified by type and/or unit as a double precision value.
        /// Null if type does not apply.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// A value as specified by type and/or unit as a double precision value.
        /// Null if type does not apply.
        /// </returns>
        public override double? ToDouble(int key, Unit unit)
        {
            if (this.InContext)
            {
                double theValue;

                if (this.Value.TryGetValue(key, out theValue))
                {
                    return theValue;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a value as specified by type and/or unit as a string. If the type does not apply the function must return an empty string.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// A value as specified by type and/or unit as a string. If the type does not apply the function must return an empty string.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            double theValue;
            return this.InContext && this.Value.TryGetValue(key, out theValue) ? theValue.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        /// Verifies an element value.
        /// </summary>
        /// <param name="value">The element value.</param>
        /// <returns><b>True</b> if the value is correct; elsewise <b>False</b>.</returns>
        internal static bool IsElementValid(double value)
        {
            return value >= 0 && value <= 10;
        }
    }
}
