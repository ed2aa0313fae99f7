using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Indicates if the 1x RTT Candidate Set Drop Timer is active.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Description and supported message fields according to table T-29 in
	/// TS.X.S0048-C
	/// </para>
	/// <para>
	/// The IE is associated with message fields:
	/// 	ExtendedSupplementalChannelListMessage.TimerActive in 1x Release 0 protocol stacks
	/// </para>
	/// </remarks>
	/// <seealso cref="EvdoCandidateSetDropTimerActiveDescriptor"/>
	public sealed partial class EvdoCandidateSetDropTimerActive : InformationElement<EvdoCandidateSetDropTimerActive, ReadOnlyCollection<byte>>
	{
		/// <inheritdoc/>
		public override bool IsKeyValid(int key)
		{
			if (base.IsKeyValid(key))
			{
				return Value.Count > key;
			}

			return false;
		}

		/// <inheritdoc/>
		public override int? ToInt32(int key, Unit unit)
		{
			if (!IsValid(key, unit))
			{
				return null;
			}

			return Value[key];
		}

		/// <inheritdoc/>
		public override string ToString(int key, Unit unit)
		{
			if (!IsValid(key, unit))
			{
				return string.Empty;
			}

			byte value = Value[key];
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
