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
	/// Represents a composer for <see cref="TdscdmaServingPathloss" />.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class TdscdmaServingPathlossComposer : NORRIRA.InformationElement.TdscdmaServingPathlossComposer
	{
		#region Types and Constants
		/// <summary>
		/// The predicate is static and shared by every instance. Unlike the other composers here,
		/// the task is a single Receive that is not wrapped in Choice. It is virtual and is rebuilt
		/// on every read.
		/// </summary>
		private static readonly Predicate<IIdentifiable> _isEquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="TdscdmaServingPathlossComposer" />.
		/// </summary>
		protected TdscdmaServingPathlossComposer()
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
			// This is virtual so a derived composer can replace it. By default a disconnect ends
			// the path loss series with an out-of-context marker at its time.
			CreateOutOfContext(ie.UtcTime);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets a task that represents the composer.
		/// </summary>
		/// <value>The default <see cref="IComposerTask" /> . </value>
		protected virtual IComposerTask BaseComposerTask => ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(_isEquipmentDisconnect, OnEquipmentDisconnect);

		#endregion

	}
}
