using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Class representing information element EpsCellTReselectionGeran (0xC01E)
	/// </summary>
	public sealed partial class EpsCellTReselectionGeran : InformationElement<EpsCellTReselectionGeran, byte>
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
			// Fails to null instead of 0, so a missing timer is not mistaken for a timer of 0.
			if (!this.IsValid(key, unit))
				return null;

			// A byte widens to int without loss. The descriptor declares 0 to 7.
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
			// Returns an empty string on failure, matching the null from ToInt32.
			if (!this.IsValid(key, unit))
				return string.Empty;

            // Copying Value to a local gives the same text as formatting Value directly.
            byte value = Value;
			return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
