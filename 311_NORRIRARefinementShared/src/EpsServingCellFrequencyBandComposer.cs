/*
 * Forwards the downlink EARFCN from E-UTRA serving-cell information elements to the inherited
 * frequency-band composer. OnActivate wires a single receiver to OnEpsServingCellDownlinkEarfcn.
 * That handler passes in-context values to CreateIfChanged and otherwise calls CreateOutOfContext.
 * OnCreateDefault returns a fresh instance, and the class holds no fields.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerProducerIdentity (ProducerIdentity.Measurement)]
    [ComposerDependency (InformationElementIdentity.E_Utra_Serving_Cell_info)]
    public sealed class EpsServingCellFrequencyBandComposer : NORRIRA.InformationElement.EpsServingCellFrequencyBandComposer
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsServingCellFrequencyBandComposer"/> class.
        /// </summary>
        public EpsServingCellFrequencyBandComposer ()
        {
        }
        #endregion

        #region ComposerTask Definitions

        /// <summary>Creates a composer task which supports all producer identities.</summary>
        /// <returns>A composer task as described.</returns>
        protected override IComposerTask OnActivate()
        {
            // Only one kind of item is received, so the receiver is returned directly without a
            // Choice wrapper.
            return ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn> (ie => ie.IsInformationElement (InformationElementIdentity.E_Utra_Serving_Cell_info), OnEpsServingCellDownlinkEarfcn);
        }

        #endregion

        #region Factory
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault ()
        {
            return new EpsServingCellFrequencyBandComposer();
        }
        #endregion

        #region Event handling
        
        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie)
        {
            // An element that fails the in-context check produces no value; the output is marked
            // out of context at that element's time.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                base.CreateIfChanged (ie.UtcTime, ie.Value);
            }
            else
            {
            	base.CreateOutOfContext (ie.UtcTime);
            }
        }

        #endregion
    }
}
