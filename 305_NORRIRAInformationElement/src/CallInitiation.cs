/*
 * Event whose value is an integer call index: CallIndex exports it, ToString prints it, and
 * ToContract wraps it in an EventContract<int> that CallInitiationDescriptor casts back when
 * rebuilding the event.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using System.Globalization;

	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	/// <summary>
	/// Implementation of the value object.
	/// </summary>
	public sealed partial class CallInitiation : Event<CallInitiation, int>
	{
		#region Public methods

		public override string ToString()
		{
			// Invariant culture keeps the text independent of the machine's locale, so an index of
			// 12 prints as "12".
			return String.Format(CultureInfo.InvariantCulture, "{0}", Value);
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Gets the ExportedProperty CallIndex.
		/// </summary>
		/// <value>The ExportedProperty CallIndex </value>
		[ExportedProperty]
		public int CallIndex
		{
			// The same number as Value, exported under a descriptive name.
			get { return this.Value; }
		}

		#endregion

		#region Protected methods

		protected sealed override InformationElementContract ToContract()
		{
			return new EventContract<int>(this, () => this.Value);
		}

		#endregion
	}
}
