using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element class representing the GSM Hopping Frequencys
    /// </summary>
    [SuppressMessage(@"Microsoft.StyleCop.CSharp.MaintainabilityRules", @"SA1402:FileMayOnlyContainASingleClass", Justification = @"Good Code")]
	public sealed partial class GsmHoppingFrequency : InformationElement<GsmHoppingFrequency, ReadOnlyCollection<GsmArfcn>>
	{
		/// <summary>
		/// Is this information element is a valid value.
		/// </summary>
		/// <param name="key">The key of the value</param>
		/// <param name="unit">The unit to the value.</param>
		/// <returns>
		/// True if valid, otherwise false.
		/// </returns>
		public override bool IsValid(int key, Unit unit)
		{
			if (!base.IsValid(key, unit))
			{
				return false;
			}
			
			return this.Value[key].IsValid;
		}

        /// <summary>
        /// Determines whether the specified key is valid.
        /// </summary>
        /// <param name="key">The key of the value</param>
        /// <returns>
        ///   <c>true</c> if the specified key is valid; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            return this.Value.Count > key;
        }

		/// <summary>
		/// Converts to int32.
		/// </summary>
		/// <param name="key">The key of the value</param>
		/// <param name="unit">The unit to the value.</param>
		/// <returns>Returns null if the value is a not valid value,
		/// otherwise it returns a <see cref="int"/> value.</returns>
		public override int? ToInt32(int key, Unit unit)
		{
			if (!this.IsValid(key, unit))
			{
				return null;
			}

			short? arfcn = this.Value[key].ToInt16();
			return arfcn.HasValue ? arfcn.Value : (int?)null;
		}

		/// <summary>
		/// Converts the value of this instance to its equivalent string representation.
		/// </summary>
		/// <param name="key">The key of the value</param>
		/// <param name="unit">The unit to the value.</param>
		/// <returns>
		/// A string representation of this information element.
		/// </returns>
		public override string ToString(int key, Unit unit)
		{
			if (!this.IsValid(key, unit))
			{
				return string.Empty;
			}
			
			return this.Value[key].ToString();
		}
	}
}
