using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

using Unit = NORRIRA.DataModel.Unit;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// Represents a composer for <see cref="TdscdmaDpchIscpAverage" />.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.TdscdmaTimeslotIscp)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class TdscdmaDpchIscpAverageComposer : NORRIRA.InformationElement.TdscdmaDpchIscpAverageComposer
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
		/// Initializes a new instance of the <see cref="TdscdmaDpchIscpAverageComposer" />.
		/// </summary>
		protected TdscdmaDpchIscpAverageComposer()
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
		/// Composes a TdscdmaDpchIscpAverage from the valid timeslot readings. Invalid timeslots
		/// count in neither the sum nor the divisor.
		/// </summary>
		private void OnTdscdmaTimeslotIscp(NORRIRA.InformationElement.TdscdmaTimeslotIscp ie)
		{
			// An ISCP element that is out of context produces a marker at its time instead of a
			// value.
			if (ie.InContext)
			{
				var value = 0d;
				var avgCount = 0;
				for (var i = 0; i < ie.Value.Count; ++i)
				{
					if ((ie.Value.Count > i) && ie.Value[i].IsValid)
					{
						value += ie.Value[i].ToDouble(Unit.Dbm).Value;
						avgCount++;
					}
				}
				// avgCount > 0 guards the division, and nothing is created when no timeslot is
				// valid. The mean is taken over dBm values, not linear power. Example: -90 and
				// -100 dBm give -190 / 2 = -95 dBm.
				if(avgCount>0 && value != 0)
				{
					var result = new ReceivedSignalCodePower(value / avgCount, Unit.Dbm);
					if (result != null)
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
