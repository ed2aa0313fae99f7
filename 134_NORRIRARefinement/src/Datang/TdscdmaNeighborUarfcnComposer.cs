namespace NORRIRA.Refinement.Datang
{
    using System.Collections.Generic;

    using Business;
    using Decoder.Messages.Datang;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Composer;

    /// <summary>
    /// Datang neighbor UARFCN composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(MessageIdentity.DATANG_RAT_INDICATE)]
    [ComposerDependency(InformationElementIdentity.INTERNAL_UARFCN_CHECK)]
    [ComposerDependency(MessageIdentity.DATANG_SERVING_AND_NEIGHBOR_PARAMETERS)]
    public class TdscdmaNeighborUarfcnComposer : Shared.TdscdmaNeighborUarfcnComposer
    {
        #region Nested Types
        /// <summary>
        /// The DATANG Network RAT indicators
        /// </summary>
        private enum DatangRatIndicator : byte
        {
            /// <summary>
            /// UTRAN mode
            /// </summary>
            UTRAN_Mode = 0,

            /// <summary>
            /// GSM mode
            /// </summary>
            GSM_Mode
        }

        /// <summary>
        /// UARFCN validity.
        /// </summary>
        private enum UarfcnValidity
        {
            /// <summary>
            /// Valid UARFCN, i.e. in license.
            /// </summary>
            VALID,

            /// <summary>
            /// Invalid UARFCN, i.e. not in license.
            /// </summary>
            INVALID
        }
        #endregion

        #region Member Variables 
        /// <summary>
        /// UARFCN validity.
        /// </summary>
        private UarfcnValidity? uarfcnValidity;

        /// <summary>
        /// A reference to the <see cref="DatangServingAndNeighborParameters"/> message.
        /// </summary>
        private DatangServingAndNeighborParameters datangServingAndNeighborParameters;
        #endregion

        #region Constructors 
        /// <summary>
        /// Initializes a new instance of the <see cref="TdscdmaNeighborUarfcnComposer"/> class.
        /// </summary>
        public TdscdmaNeighborUarfcnComposer()
        {
        }
        #endregion

        #region Overrriden Methods 
        /// <inheritdoc/>
        protected override IComposerTask OnActivate()
        {
            // Pairs each neighbor parameters message with the next in-context UARFCN check and
            // emits neighbor UARFCNs only for VALID checks. A RAT indicate other than UTRAN mode
            // marks the value out of context.
            return ComposerTaskBuilder.Choice(this.SharedComposerTask,
                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(msg => msg.IsMessage(MessageIdentity.DATANG_SERVING_AND_NEIGHBOR_PARAMETERS), this.OnDatangServingAndNeighborParametersMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DATANG_RAT_INDICATE), this.OnDatangRatIndicateMessage),
                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(ie => ie.IsInformationElement(InformationElementIdentity.INTERNAL_UARFCN_CHECK), this.OnInternalUarfcnCheck));
        }

        /// <inheritdoc/>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaNeighborUarfcnComposer();
        }

        /// <summary>
        /// Handles the <see cref="DatangServingAndNeighborParameters"/> message.
        /// </summary>
        /// <param name="msg">The <see cref="DatangServingAndNeighborParameters"/> message.</param>
        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
            // A message that fails to decode is dropped. Any earlier stored message keeps waiting
            // for its check.
            if (msg.TryDecodeMessage())
            {
                this.datangServingAndNeighborParameters = msg;
                this.CreateIfReady();
            }
        }

        /// <summary>
        /// Handle the <see cref="DatangRatIndicate"/> message.
        /// </summary>
        /// <param name="msg">The <see cref="DatangRatIndicate"/> message.</param>
        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeBasicRadioParameters parameters = msg.parameters;
                // Any RAT value other than UTRAN_Mode (0), for example GSM_Mode (1), marks the
                // value out of context. A message without the RAT indicator changes nothing.
                if (parameters.OptionalRatIndicate != null && parameters.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }
            }
        }

        /// <summary>
        /// Handle the <see cref="InternalUarfcnCheck"/> information element.
        /// </summary>
        /// <param name="ie">The <see cref="InternalUarfcnCheck"/> information element.</param>
        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            if (ie.InContext)
            {
                // The cast relies on ie.Value following the enum order: 0 is VALID and 1 is
                // INVALID.
                this.uarfcnValidity = (UarfcnValidity)ie.Value;
                this.CreateIfReady();
            }
        }

        /// <summary>
        /// Creates the <see cref="NeighborUarfcn"/> if
        /// all required information elements are present.
        /// </summary>
        private void CreateIfReady()
        {
            // Nothing is emitted until both a decoded message and a check are held. Arrival order
            // does not matter because both handlers call this method.
            if (this.datangServingAndNeighborParameters != null && this.uarfcnValidity.HasValue)
            {
                if (this.uarfcnValidity == UarfcnValidity.VALID)
                {
                    DatangServingAndNeighborParameters msg = this.datangServingAndNeighborParameters;
                    IeBasicRadioParameters parameters = msg.parameters;

                    if (parameters.OptionalNeighborCellParameterList != null)
                    {
                        if (parameters.OptionalNeighborCellParameterList.OptionalTdNeighbors == null)
                        {
                            // If there is a neighbor list without TD neighbors, the value goes out
                            // of context. If the neighbor list is absent, nothing is emitted.
                            this.CreateOutOfContext(msg.UtcTime);
                        }
                        else
                        {
                            List<Uarfcn> list = new List<Uarfcn>();

                            foreach (IeTdNeighborInfo ieTdNeighborInfo in parameters.OptionalNeighborCellParameterList.OptionalTdNeighbors)
                            {
                                // Every TD neighbor contributes one entry, in message order. This
                                // differs from the pathloss and RSCP lists, which skip neighbors
                                // missing their field.
                                list.Add(new Uarfcn((short)ieTdNeighborInfo.Uarfcn.Value));
                            }

                            // Unlike the pathloss and RSCP composers, this list goes through
                            // CreateIfChanged rather than Create.
                            this.CreateIfChanged(msg.UtcTime, list);
                        }
                    }
                }

                // Both fields are cleared after every pairing, valid or not. Each message is
                // matched with exactly one check.
                this.uarfcnValidity = null;
                this.datangServingAndNeighborParameters = null;
            }
        }
        #endregion
    }
}
