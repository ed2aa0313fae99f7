using System;
using System.Linq;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    /// <summary>
    /// Refinement composer for decoding Evdo Route Update state data from Qualcomm messages
    /// </summary>
    // This composer handles the 'Evdo Route Update State' IE based on the
    // Qualcomm 'Evdo State' message: 
    //
    // * If the message EvdoState (27006) contains data and has
    //      RouteUpdateState  == 0 then RouteUpdateState is Active
    //      RouteUpdateState  == 1 then RouteUpdateState is ConnectionSetup(Registration)
    //      RouteUpdateState  == 2 then RouteUpdateState is ReducedActiveSet
    //      RouteUpdateState  == 3 then RouteUpdateState is ChannelAssignment(TCA)
    //      RouteUpdateState  == 4 then RouteUpdateState is CdmaHandoff(TrafficResourceControl)
    //      The data from the message is parsed and handled by this composer.
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoState/*27006*/)]
    [ComposerProducerIdentity(ProducerIdentity.ProprietaryCdmaQualcomm)]
    public class EvdoRouteUpdateStateComposer : Shared.EvdoRouteUpdateStateComposer
    {
#region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public EvdoRouteUpdateStateComposer()
        {
        }
#endregion

#region private fields
        /// <summary>
        /// Static and shared by all instances. Besides the type, the message must also match this
        /// identity before it reaches the handler.
        /// </summary>
        private static readonly Predicate<DataModel.IIdentifiable> Qualcomm1xEvdoStatePredicate = msg => (msg.IsMessage((MessageIdentity)27006));
#endregion

#region OnActivate
        /// <summary>
        /// provides the composer task
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // The base task is kept as one of the choices so that messages handled by the base
            // class are still received alongside the Qualcomm state message.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoState>(Qualcomm1xEvdoStatePredicate, OnQualcomm1xEvdoState)
                );
        }
#endregion

#region OnCreateDefault
        /// <summary>
        /// return new instance of composer
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EvdoRouteUpdateStateComposer();
        }
#endregion

#region callback for Qualcomm1xEvdoStates
        /// <summary>
        /// Maps the decoded route update state to its value. Through CreateIfChanged, a repeat of
        /// the same state produces nothing new.
        /// </summary>
        private void OnQualcomm1xEvdoState(Qualcomm1xEvdoState msg)
        {
            // A message that fails to decode is dropped, and the last reported state stands.
            if (msg.TryDecodeMessage())
            {
                // Only the values 0 to 4 are mapped. Any other value, for example 5, falls through
                // with no case and leaves the current state unchanged.
                switch (msg.RouteUpdateState)
                {
                    case 0x00:
                        this.CreateIfChanged(msg.UtcTime, EvdoRouteUpdateStateValue.Active);
                        break;
                    case 0x01:
                        this.CreateIfChanged(msg.UtcTime, EvdoRouteUpdateStateValue.ConnectionSetupRegistration);
                        break;
                    case 0x02:
                        this.CreateIfChanged(msg.UtcTime, EvdoRouteUpdateStateValue.ReducedActiveSet);
                        break;
                    case 0x03:
                        this.CreateIfChanged(msg.UtcTime, EvdoRouteUpdateStateValue.ChannelAssignmentTca);
                        break;
                    case 0x04:
                        this.CreateIfChanged(msg.UtcTime, EvdoRouteUpdateStateValue.CdmaHandoffTrafficResourceControl);
                        break;
                }    
            }
        }
#endregion
    }
}
