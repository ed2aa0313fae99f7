/*
 * Measures TCP handshake time by pairing a FirstSyn with the next in-context FirstSynAck. The SYN
 * time is stored, and on the SYN-ACK the difference becomes a duration value together with the
 * source address and session identity. The stored time is then cleared, so each SYN is used at
 * most once.
 */
using NORRIRA.DataModel;

using NORRIRA.Domain.Refinement;

using NORRIRA.IdentityRepository;

using NORRIRA.InformationElement;

using ComposerDependency = NORRIRA.Refinement.Composer.ComposerDependencyAttribute;
using ComposerProducer = NORRIRA.Refinement.Composer.ComposerProducerIdentityAttribute;

namespace NORRIRA.Refinement.Data.Event
{
	[ComposerProducer(ProducerIdentity.RefinementData)]
	[ComposerDependency(InformationElementIdentity.FirstSyn)]
	[ComposerDependency(InformationElementIdentity.FirstSynAck)]

	public class TcpHandshakeTimeComposer : NORRIRA.InformationElement.TcpHandshakeTimeComposer
	{
		#region Variables
		/// <summary>
		/// Null means no SYN is pending. A later FirstSyn overwrites an earlier one.
		/// </summary>
		private UtcTime synTime;

		#endregion
		#region Functions
		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{

			return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(

				NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<FirstSyn>(

					( IIdentifiable ie ) => { return ie.IsInformationElement( InformationElementIdentity.FirstSyn ); },

					( FirstSyn ie ) => { this.OnFirstSyn( ie ); }

				), NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<FirstSynAck>(

					( IIdentifiable ie ) => { return ie.IsInformationElement( InformationElementIdentity.FirstSynAck ); },

					( FirstSynAck ie ) => { this.OnFirstSynAck( ie ); }

				)

			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new TcpHandshakeTimeComposer();
		}

		private void OnFirstSyn( FirstSyn ie )
		{
			this.synTime = ie.UtcTime;
		}

		private void OnFirstSynAck( FirstSynAck ie )
		{
			// A SYN-ACK that is out of context, or that has no pending SYN, is ignored, and any
			// stored SYN time is kept.
			if( ie.InContext && this.synTime != null )
			{
				// For example, a SYN at 10.000 s and a SYN-ACK at 10.045 s give 45 ms.
				System.TimeSpan handshakeTime = ie.UtcTime - this.synTime;
				// Cleared so that a second SYN-ACK cannot reuse the same SYN time.
				this.synTime = null;
				this.Create(

					ie.UtcTime,
					new TcpHandshakeTimeValue( new NORRIRA.Business.Duration( handshakeTime ), ie.SourceAddress, ie.Value.SessionIdentity )

				);
			}
		}

		#endregion
	}
}
