namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// GsmRrCause InformationElement.
    /// </summary>
    public sealed partial class GsmRrCause : InformationElement<GsmRrCause, int>
    {
        /// <summary>
        /// Gets Cause property.
        /// </summary>
        public GsmRrCauseValue Cause
        {
            get { return (GsmRrCauseValue)this.Value; }
        }

        /// <summary>
        /// Delegate method for PropertyValue.ToInt32.
        /// </summary>
        /// <param name="key">The key in the PropertyValueCollection that this
        /// InformationElement is contained in, or unknown if this method is not
        /// being called within the ToInt32 delegate method of a PropertyValue.
        /// </param>
        /// <param name="unit">Unit, unused in this implementation</param>
        /// <returns>Numeric value of Cause.</returns>
        public override Int32? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return null;
            }

            return (int)this.Cause;
        }

        /// <summary>
        /// Delegate method for PropertyValue.ToString.
        /// </summary>
        /// <param name="key">The key in the PropertyValueCollection that this
        /// InformationElement is contained in, or unknown if this method is not
        /// being called within the ToInt32 delegate method of a PropertyValue.
        /// </param>
        /// <param name="unit">Unit, unused in this implementation</param>
        /// <returns>String value of Cause.</returns>
        public override string ToString(int key, Unit unit)
        {
            var v = string.Empty;
            if (this.IsValid())
            {
                v = ExtendsGsmRrCause.StringValue(this.Cause);
                if (string.IsNullOrEmpty(v))
                {
                    v = B0.Resources.GsmRrCause_UnknownEnum_String;
                }
            }

            return v;
        }
    }
}
