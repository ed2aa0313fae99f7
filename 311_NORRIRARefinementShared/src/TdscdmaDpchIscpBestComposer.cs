using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

using Unit = NORRIRA.DataModel.Unit;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// Represents a composer for <see cref="TdscdmaDpchIscpBest" />.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.TdscdmaTimeslotIscp)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class TdscdmaDpchIscpBestComposer : NORRIRA.InformationElement.TdscdmaDpchIscpBestComposer
	{
		#region Types and Constants

		/// <summary>
		/// Both predicates are static, so each is built once and shared by every instance.
		/// </summary>
		private static readonly Predicate<IIdentifiable> _isEquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
		private static readonly Predicate<IIdentifiable> _isTdscdmaTimeslotIscp = ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaTimeslotIscp);

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="TdscdmaDpchIscpBestComposer" />.
		/// </summary>
		protected TdscdmaDpchIscpBestComposer()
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
			// A disconnect ends the series with an out-of-context marker at the disconnect time.
			CreateOutOfContext(ie.UtcTime);
		}

		/// <summary>
		/// Composes a <see cref="TdscdmaDpchIscpBest" /> instance.
		/// </summary>
		/// <param name="ie">The TD-SCDMA timeslot ISCP information element.</param>
		private void OnTdscdmaTimeslotIscp(NORRIRA.InformationElement.TdscdmaTimeslotIscp ie)
		{
			// An ISCP element that is itself out of context produces a marker at its time and
			// never a value.
			if (ie.InContext)
			{
				// 0 means that no reading has been taken yet, so the first valid timeslot reading
				// is always taken as it stands.
				var value = 0d;

				for (var i = 0; i < ie.Value.Count; ++i)
				{
					if ((ie.Value.Count > i) && ie.Value[i].IsValid)
					{
						// Keeps the lowest dBm reading, which is the best (least) interference.
						// Example: timeslots at -95, -80 and -88 dBm give -95 dBm.
						if ((value != 0) && !(ie.Value[i].ToDouble(Unit.Dbm) < value))
						{
							continue;
						}
						value = ie.Value[i].ToDouble(Unit.Dbm).Value;
					}
				}
				// If no timeslot holds a valid reading, value stays 0 and nothing is created for
				// this element.
				if (value != 0)
				{
					var result = new ReceivedSignalCodePower(value, Unit.Dbm);
					if(result!=null)
						Create(ie.UtcTime, result);
				}
			}
			else
				CreateOutOfContext(ie.UtcTime);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets a task that represents the composer.
		/// </summary>
		/// <value>The default <see cref="IComposerTask" /> . </value>
		protected IComposerTask BaseComposerTask => ComposerTaskBuilder.Choice(
			ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(_isEquipmentDisconnect, OnEquipmentDisconnect),
			ComposerTaskBuilder.Receive<NORRIRA.InformationElement.TdscdmaTimeslotIscp>(_isTdscdmaTimeslotIscp, OnTdscdmaTimeslotIscp)
		);

		#endregion


	}
}
