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
	/// Represents a composer for <see cref="TdscdmaDchSir" />.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class TdscdmaDchSirComposer : NORRIRA.InformationElement.TdscdmaDchSirComposer
	{
		#region Types and Constants

		/// <summary>
		/// The predicate is static, so it is built once and shared by every instance. This class
		/// adds only the disconnect handling to the inherited composer and derives no SIR value of
		/// its own.
		/// </summary>
		private static readonly Predicate<IIdentifiable> _isEquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="TdscdmaDchSirComposer" />.
		/// </summary>
		protected TdscdmaDchSirComposer()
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
			// The out-of-context marker uses the disconnect element's own time, so the SIR series
			// ends at the moment the phone disconnected.
			CreateOutOfContext(ie.UtcTime);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets a task that represents the composer.
		/// </summary>
		/// <value>The default <see cref="IComposerTask" />. </value>
		protected IComposerTask BaseComposerTask => ComposerTaskBuilder.Choice(
			ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(_isEquipmentDisconnect, OnEquipmentDisconnect)
		);

		#endregion
	}
}
