/*
 * Converts Norvelio RRC state messages into RRC state values for the shared RRC state composer.
 * OnActivate offers a choice between the base composer's task and a receiver for NorvelioRrcState.
 * That receiver's handler decodes the message, maps its module state onto the matching
 * RrcStateValue and passes it, with the message's UTC time, to the inherited CreateIfChanged.
 */
namespace NORRIRA.Refinement.Norvelio {
    using System.Diagnostics.CodeAnalysis;
    using System.Workflow.ComponentModel;
    
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Decoder.Messages.Norvelio;
    
    [ComposerDependency(MessageIdentity.NorvelioRrcState)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.NorvelioDecoder)]
    public class RrcStateComposer : Shared.RrcStateComposer {
        public RrcStateComposer() {
        }

        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice( 
                base.SharedComposerTask,
                ComposerTaskBuilder.Receive<NorvelioRrcState>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioRrcState), 
                    this.OnNorvelioRrcStateMessage)); 
        }

        protected override Domain.Refinement.IComposer OnCreateDefault() {
            // Returns a new instance of this Norvelio subclass rather than the shared base, so a
            // default composer still receives NorvelioRrcState.
            return new RrcStateComposer();
        }

        void OnNorvelioRrcStateMessage(NorvelioRrcState msg) {
            // A message that fails to decode is dropped without touching the state.
            if (!msg.TryDecodeMessage()) {
                return;
            }
            var time = msg.UtcTime;
            var optionalRrcState = msg.parameters.OptionalRrcState;
            // A decoded message without the optional RRC state block is ignored as well.
            if (optionalRrcState == null) {
                return;
            }
            var moduleState = optionalRrcState.ModuleState;
            // A module state with no case here produces no value and leaves the state unchanged.
            switch (moduleState) {
                case RrcModuleState.Idle:
                    this.CreateIfChanged(time, RrcStateValue.Idle);
                    break;
                case RrcModuleState.CellDch:
                    this.CreateIfChanged(time, RrcStateValue.CellDch);
                    break;
                case RrcModuleState.CellFach:
                    this.CreateIfChanged(time, RrcStateValue.CellFach);
                    break;
                case RrcModuleState.CellPch:
                    this.CreateIfChanged(time, RrcStateValue.CellPch);
                    break;
                case RrcModuleState.URaPch:
                    this.CreateIfChanged(time, RrcStateValue.URaPch);
                    break;
            }
        }
    }
} // namespace NORRIRA.Refinement.Norvelio
