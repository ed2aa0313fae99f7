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
	/// Represents a composer for <see cref="TdscdmaPrachTxPower" />.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class TdscdmaPrachTxPowerComposer : NORRIRA.InformationElement.TdscdmaPrachTxPowerComposer
	{
		#region Types and Constants
		/// <summary>
		/// The predicate is static and shared by every instance. Both the handler and the task are
		/// non-virtual. The protected task is what a derived composer combines into its own, and it
		/// is rebuilt on every read.
		/// </summary>
		private static readonly Predicate<IIdentifiable> _isEquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
	
		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="TdscdmaPrachTxPowerComposer" />.
		/// </summary>
		protected TdscdmaPrachTxPowerComposer()
		{
		}

		#endregion

		#region Basic Methods
	 
		/// <summary>
		/// Tries to compose any remaining, uncomposed data on creation.
		/// </summary>
		/// <param name="ie">The equipment disconnect information element.</param>
		private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			// A disconnect ends the transmit power series with an out-of-context marker at the
			// disconnect time.
			CreateOutOfContext(ie.UtcTime);
		}

		#endregion
	

		#region Properties

		/// <summary>
		/// Gets a task that represents the composer.
		/// </summary>
		/// <value>The default <see cref="IComposerTask" /> . </value>
		protected IComposerTask BaseComposerTask => ComposerTaskBuilder.Choice(
			ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(_isEquipmentDisconnect, OnEquipmentDisconnect)
		);
		#endregion

	}
}
