using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Class representing information element EpsCellTReselectionUtra (0xC01C)
	/// </summary>
	public sealed partial class EpsCellTReselectionUtra : InformationElement<EpsCellTReselectionUtra, byte>
	{

		/// <summary>
		/// Convert the value to a 32 bit integer
		/// </summary>
		/// <param name="key">
		/// A key (i.e. index) to get the correct element from a message
		/// </param>
		/// <param name="unit">
		/// Unit
		/// </param>
		/// <returns>
		/// Value converted to a 32 bit integer; else null
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Method 'IsValid' does a null check on the parameter 'unit'.")]
		public override int? ToInt32(int key, Unit unit)
		{
			// When IsValid fails the result is null, not 0, so "no value" and a timer of 0 stay
			// distinct.
			if (!this.IsValid(key, unit))
				return null;

			// A byte always fits in an int. The descriptor declares 0 to 7.
			return (int)this.Value;
		}

		/// <summary>
		/// Convert the value to a string
		/// </summary>
		/// <param name="key">
		/// A key (i.e. index) to get the correct element from a message
		/// </param>
		/// <param name="unit">
		/// Unit
		/// </param>
		/// <returns>
		/// Value converted to a string; else <see cref="string.Empty"/>
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Method 'IsValid' does a null check on the parameter 'unit'.")]
		public override string ToString(int key, Unit unit)
		{
			// The empty string on failure pairs with the null from ToInt32.
			if (!this.IsValid(key, unit))
				return string.Empty;

			// Invariant culture keeps the text the same on every locale.
			return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
