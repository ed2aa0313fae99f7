using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// Represents a composer for <see cref="TdscdmaServingPccpchRscp" />.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class TdscdmaServingPccpchRscpComposer : NORRIRA.InformationElement.TdscdmaServingPccpchRscpComposer
	{
		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="TdscdmaServingPccpchRscpComposer" />.
		/// </summary>
		protected TdscdmaServingPccpchRscpComposer()
		{
		}


		#endregion

		#region Composition Methods

		/// <summary>
		/// Tries to compose any remaining, uncomposed data on creation.
		/// </summary>
		/// <param name="ie">The equipment disconnect information element.</param>
		private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			// A disconnect ends the series with an out-of-context marker at its time. This task is
			// exposed as SharedComposerTask, not BaseComposerTask, and it builds its predicate
			// inline rather than in a static field.
			CreateOutOfContext(ie.UtcTime);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets a task that represents the composer.
		/// </summary>
		/// <value>The default <see cref="IComposerTask" /> . </value>
		protected virtual IComposerTask SharedComposerTask => ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);

		#endregion
	}
}
