using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Class representing information element EpsCellTReselectionCdma2000 (0xC01D)
	/// </summary>
	public sealed partial class EpsCellTReselectionCdma2000 : InformationElement<EpsCellTReselectionCdma2000, byte>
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
			// An instance that fails IsValid yields null, keeping "no value" separate from a timer
			// value of 0.
			if (!this.IsValid(key, unit))
				return null;

			// Widening from byte to int, so no overflow is possible. The declared range is 0 to 7.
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
			// The empty string on failure mirrors the null from ToInt32. A stored 0 still prints
			// as "0".
			if (!this.IsValid(key, unit))
				return string.Empty;

			// Invariant culture keeps the output stable across locales.
			return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
