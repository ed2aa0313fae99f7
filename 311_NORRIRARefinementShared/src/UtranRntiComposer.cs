namespace NORRIRA.Refinement.Shared
{
    using Composer;
    using NORRIRA.InformationElement;
    using Domain.Refinement;
    using IdentityRepository;

    /// <summary>
    /// This composer composes UTRAN RNTI IEs.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.InternalUtranRnti)]
    public abstract class UtranRntiComposer : NORRIRA.InformationElement.UtranRntiComposer
    {
        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="UtranRntiComposer"/> class.
        /// </summary>
        protected UtranRntiComposer()
        {
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// Gets the base composer task, to be used by deriving classes.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get 
            {
                // The choice handles exactly the two inputs named in the class's
                // ComposerDependency attributes. A disconnect resets the RNTI to out of context at
                // the disconnect's UTC time.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),

                    ComposerTaskBuilder.Receive<InternalUtranRnti>(
                        ie => ie.IsInformationElement(
                            InformationElementIdentity.InternalUtranRnti),
                        OnInternalUtranRnti));
            }
        }

        #endregion

        #region Message Handlers

        /// <summary>
        /// Handles EquipmentDisconnect IE.
        /// </summary>
        /// <param name="ie">InformationElement.EquipmentDisconnect IE.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Simulate OutOfContext.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Handles InternalUtranRnti IE.
        /// </summary>
        /// <param name="ie">InternalUtranRnti IE.</param>
        private void OnInternalUtranRnti(InternalUtranRnti ie)
        {
            // An RNTI reported out of context is dropped and leaves the current value untouched.
            // In this class, only an EquipmentDisconnect produces the out-of-context state.
            if (!ie.InContext)
            {
                return;
            }

            // The composed value carries the IE's own UTC time.
            CreateIfChanged(ie.UtcTime, ie.Value);
        }

        #endregion
    }
}
