using System;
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
	/// Represents a composer for <see cref="TdscdmaServingCarrierRssi" />.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class TdscdmaServingCarrierRssiComposer : NORRIRA.InformationElement.TdscdmaServingCarrierRssiComposer
	{
		#region Types and Constants
		/// <summary>
		/// The predicate is static and shared by every instance. This layer adds only disconnect
		/// handling. The task property is virtual, and because it is expression-bodied,
		/// ComposerTaskBuilder runs again on every read.
		/// </summary>
		private static readonly Predicate<IIdentifiable> _isEquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="TdscdmaServingCarrierRssiComposer" />.
		/// </summary>
		protected TdscdmaServingCarrierRssiComposer()
		{
		}


		#endregion

		#region Composition Methods

		/// <summary>
		/// Tries to compose any remaining, uncomposed data on creation.
		/// </summary>
		/// <param name="ie">The equipment disconnect information element.</param>
		protected virtual void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			// This is virtual so a derived composer can change what a disconnect does. By default
			// it creates an out-of-context marker at the disconnect time.
			CreateOutOfContext(ie.UtcTime);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets a task that represents the composer.
		/// </summary>
		/// <value>The default <see cref="IComposerTask" /> . </value>
		protected virtual IComposerTask BaseComposerTask => ComposerTaskBuilder.Choice(
			ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(_isEquipmentDisconnect, OnEquipmentDisconnect)
		);

		#endregion
	}
}
