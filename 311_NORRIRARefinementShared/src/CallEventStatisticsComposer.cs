/*
 * Keeps running counts of ended, blocked and dropped calls and publishes them through the
 * inherited CreateIfChanged* methods, along with each count's share of the total. OnActivate wires
 * one Receive per input identity. Each call handler bumps its own counter only when
 * IsNotNullAndInContext passes, then all three share CreateIfChanged. An equipment disconnect
 * instead calls CreateOutOfContext with its time. The three counters are the only state and last
 * for the life of the instance.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
	[ComposerProducerIdentity(ProducerIdentity.Shared)]
	[ComposerDependency( InformationElementIdentity.EquipmentDisconnect )]
	[ComposerDependency( InformationElementIdentity.CallEnd )]
	[ComposerDependency( InformationElementIdentity.CallBlocked )]
	[ComposerDependency( InformationElementIdentity.CallDropped )]
	public sealed class CallEventStatisticsComposer : global::NORRIRA.InformationElement.CallEventStatisticsComposer
	{
		/// <summary>
		/// Counters start at zero and only grow, and no member of this class resets them;
		/// OnCreateDefault yields a fresh instance with all three at zero.
		/// </summary>
		private int callEndCount;
		private int blockedCount;
		private int droppedCount;

		public CallEventStatisticsComposer()
		{
		}

		protected override IComposerTask OnActivate()
		{
			// Each predicate picks elements by identity, so each handler receives only the element
			// type it is declared for.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<EquipmentDisconnect>( new Predicate<IIdentifiable>( delegate( IIdentifiable ie ) { return ie.IsInformationElement( InformationElementIdentity.EquipmentDisconnect ); } ), OnEquipmentDisconnect ),
				ComposerTaskBuilder.Receive<CallDropped>( new Predicate<IIdentifiable>( delegate( IIdentifiable ie ) { return ie.IsInformationElement( InformationElementIdentity.CallDropped ); } ), OnCallDropped ),
				ComposerTaskBuilder.Receive<CallBlocked>( new Predicate<IIdentifiable>( delegate( IIdentifiable ie ) { return ie.IsInformationElement( InformationElementIdentity.CallBlocked ); } ), OnCallBlocked ),
				ComposerTaskBuilder.Receive<CallEnd>( new Predicate<IIdentifiable>( delegate( IIdentifiable ie ) { return ie.IsInformationElement( InformationElementIdentity.CallEnd ); } ), OnCallEnd )
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new CallEventStatisticsComposer();
		}

		private void OnEquipmentDisconnect( EquipmentDisconnect ie )
		{
			this.CreateOutOfContext( ie.UtcTime );
		}

		private void OnCallDropped( CallDropped ie )
		{
			if( this.IsNotNullAndInContext( ie ) )
			{
				++this.droppedCount;
				this.CreateIfChanged( ie.UtcTime );
			}
		}

		private void OnCallBlocked( CallBlocked ie )
		{
			if( this.IsNotNullAndInContext( ie ) )
			{
				++this.blockedCount;
				this.CreateIfChanged( ie.UtcTime );
			}
		}

		private void OnCallEnd( CallEnd ie )
		{
			if( this.IsNotNullAndInContext( ie ) )
			{
				++this.callEndCount;
				this.CreateIfChanged( ie.UtcTime );
			}
		}

		/// <summary>
		/// Publishes the three counts first, then the three rates, all stamped with the time of the
		/// element that triggered the update.
		/// </summary>
		private void CreateIfChanged( UtcTime utcTime )
		{
			this.CreateIfChangedCallBlockedCount( utcTime, blockedCount );
			this.CreateIfChangedCallDroppedCount( utcTime, droppedCount );
			this.CreateIfChangedCallSuccessCount( utcTime, callEndCount );

			int totalCallCount = blockedCount + droppedCount + callEndCount;
			// Callers reach this only after an increment, so the total is at least 1; the guard
			// still keeps a zero total from being divided by.
			if( totalCallCount > 0 )
			{
				// Rates are fractions in Unit.Ratio, not percentages: with 1 blocked, 1 dropped
				// and 2 ended calls the total is 4, and the rates are 0.25, 0.25 and 0.5, which
				// sum to 1.
				this.CreateIfChangedCallBlockRate( utcTime, new PercentageValue( (double)blockedCount / totalCallCount, Unit.Ratio ) );
				this.CreateIfChangedCallDropRate( utcTime, new PercentageValue( (double)droppedCount / totalCallCount, Unit.Ratio ) );
				this.CreateIfChangedCallEventSuccessRate( utcTime, new PercentageValue( (double)callEndCount / totalCallCount, Unit.Ratio ) );
			}
		}
	}
}
