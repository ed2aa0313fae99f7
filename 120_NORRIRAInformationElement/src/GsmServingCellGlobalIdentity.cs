using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The GSM serving cell PRIBENIA information element.
    /// </summary>
    [SuppressMessage(@"Microsoft.StyleCop.CSharp.MaintainabilityRules", @"SA1402:FileMayOnlyContainASingleClass", Justification = @"Not relevant in this case.")]
	public sealed partial class GsmServingCellGlobalIdentity : InformationElement<GsmServingCellGlobalIdentity, GsmCellGlobalIdentity>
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
			
			return this.Value.Valid;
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
			string result = string.Empty;
			if (this.IsValid(key, unit))
			{
                string mobileCountryCode = this.Value.MobileCountryCode.ToString();
                string mobileNetworkCode = this.Value.MobileNetworkCode.ToString();
                string locationAreaCode = this.Value.LocationAreaCode.ToString();
                string cellIdentity = this.Value.CellIdentity.ToString();
			    result = string.Format(CultureInfo.InvariantCulture, 
                    "{0}/{1}/{2}/{3}", 
                    mobileCountryCode, mobileNetworkCode, locationAreaCode, cellIdentity);
			}

            return result;
		}

        /// <summary>
        /// Returns a contract representing this value.
        /// </summary>
        /// <returns>
        /// The contract.
        /// </returns>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<short?, short?, int?, int?>(
                this,
                () => this.Value.MobileCountryCode != null ? this.Value.MobileCountryCode.ToInt16() : (short?)null,
                () => this.Value.MobileNetworkCode != null ? this.Value.MobileNetworkCode.ToInt16() : (short?)null,
                () => this.Value.LocationAreaCode != null ? this.Value.LocationAreaCode.ToInt32() : (int?)null,
                () => this.Value.CellIdentity != null ? this.Value.CellIdentity.ToInt32() : (int?)null);
        }

        /// <summary>
        /// Value of Cell Global Idenity
        /// </summary>
        /// <param name="value1"> MobileCountryCode of GSMCGI</param>
        /// <param name="value2"> MobileNetworkCode of GSMCGI</param>
        /// <param name="value3"> LocationAreaCode of GSMCGI</param>
        /// <param name="value4"> CellId of GSMCGI</param>
        /// <returns> Gsm Cell Global Identity</returns>
        private static GsmCellGlobalIdentity AsGsmCellGlobalIdentity(
            short? value1, short? value2, int? value3, int? value4) //// GALSAREN, MNC, LAC, CI
		{
            MobileCountryCode mobileCountryCode = value1.HasValue ? new MobileCountryCode(value1.Value) : MobileCountryCode.InvalidValue;
			MobileNetworkCode mobileNetworkCode = value2.HasValue ? new MobileNetworkCode(value2.Value) : MobileNetworkCode.InvalidValue;
            LocationAreaCode locationAreaCode = value3.HasValue ? new LocationAreaCode(value3.Value) : LocationAreaCode.InvalidValue;
            GsmCellIdentity gsmCellIdentity = value4.HasValue ? new GsmCellIdentity(value4.Value) : GsmCellIdentity.InvalidValue;
            return new GsmCellGlobalIdentity(mobileCountryCode, mobileNetworkCode, locationAreaCode, gsmCellIdentity);
		}
    }
}
