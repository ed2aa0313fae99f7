using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Class representing information element EpsCellReselectionPriorityInterFrequency (0xC021)
	/// </summary>
	public sealed partial class EpsCellReselectionPriorityInterFrequency : InformationElement<EpsCellReselectionPriorityInterFrequency, byte>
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
			// IsValid gates both conversions. An instance that fails it reads as null rather than
			// as 0, so a missing value stays distinct from a real priority of 0.
			if (!this.IsValid(key, unit))
				return null;

			// Widening a byte to int cannot overflow. The descriptor declares 0 to 7 as the range
			// for this value.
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
			// An invalid instance gives an empty string and never "0", matching the null returned
			// by ToInt32.
			if (!this.IsValid(key, unit))
				return string.Empty;

			// Invariant culture keeps the text the same whatever the machine locale.
			return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
