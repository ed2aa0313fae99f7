namespace NORRIRA.Refinement.Datang
{
    using System.Collections.Generic;

    using Business;
    using Decoder.Messages.Datang;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Composer;

    /// <summary>
    /// Datang Neighbor PCCPCH RSCP composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(MessageIdentity.DATANG_SERVING_AND_NEIGHBOR_PARAMETERS)]
    [ComposerDependency(InformationElementIdentity.INTERNAL_UARFCN_CHECK)]
    public class TdscdmaNeighborPccpchRscpComposer : Shared.TdscdmaNeighborPccpchRscpComposer
    {
        #region Nested Types 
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
        /// Initializes a new instance of the <see cref="TdscdmaNeighborPccpchRscpComposer"/> class.
        /// </summary>
        public TdscdmaNeighborPccpchRscpComposer()
        {
        }
        #endregion

        #region Overrriden Methods 
        /// <summary>
        /// Return the activation task.
        /// </summary>
        /// <returns>
        /// The activation task.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Only the neighbor parameters message and the UARFCN check are received here. RAT
            // changes are not handled in this class.
            return ComposerTaskBuilder.Choice(this.SharedComposerTask, 
                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(msg => msg.IsMessage(MessageIdentity.DATANG_SERVING_AND_NEIGHBOR_PARAMETERS), this.OnDatangServingAndNeighborParametersMessage),
                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(ie => ie.IsInformationElement(InformationElementIdentity.INTERNAL_UARFCN_CHECK), this.OnInternalUarfcnCheck));
        }

        /// <summary>
        /// Create the default data model object.
        /// </summary>
        /// <returns>
        /// The default data model object.
        /// </returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaNeighborPccpchRscpComposer();
        }
        #endregion

        #region Private Methods 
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
        /// Creates the <see cref="StrongestNeighborCellPccpchRscp"/> or <see cref="SecondStrongestNeighborCellPccpchRscp"/> if
        /// all required information elements are present.
        /// </summary>
        private void CreateIfReady()
        {
            // Nothing is emitted until both a decoded message and a check are held. Either handler
            // can complete the pair.
            if (this.datangServingAndNeighborParameters != null && this.uarfcnValidity.HasValue)
            {
                if (this.uarfcnValidity == UarfcnValidity.VALID)
                {
                    // Create signal strength information element (Set constant value for out of context)
                    DatangServingAndNeighborParameters msg = this.datangServingAndNeighborParameters;
                    IeBasicRadioParameters parameters = msg.parameters;

                    if (parameters.OptionalNeighborCellParameterList != null)
                    {
                        // If there is a neighbor list without TD neighbors, the value goes out of
                        // context. If the neighbor list is absent, nothing is emitted but the
                        // state is still reset below.
                        if (parameters.OptionalNeighborCellParameterList.OptionalTdNeighbors == null)
                        {
                            this.CreateOutOfContext(msg.UtcTime);
                        }
                        else
                        {
                            List<ReceivedSignalCodePower> list = new List<ReceivedSignalCodePower>();

                            foreach (IeTdNeighborInfo ieTdNeighborInfo in parameters.OptionalNeighborCellParameterList.OptionalTdNeighbors)
                            {
                                // Null entries and neighbors without PCCPCH RSCP are skipped. The
                                // emitted list may be empty.
                                if (ieTdNeighborInfo != null && ieTdNeighborInfo.PccpchRscp != null)
                                {
                                    // The raw RSCP is offset by 116 to give dBm. For example, raw
                                    // 30 gives -86 dBm and raw 0 gives -116 dBm.
                                    ReceivedSignalCodePower item = new ReceivedSignalCodePower(ieTdNeighborInfo.PccpchRscp.Rscp_raw - 116, DataModel.Unit.DBm);

                                    list.Add(item);
                                }
                            }

                            this.Create(msg.UtcTime, list);
                        }
                    }
                }

                // Both fields are cleared after every pairing, including INVALID ones. A later
                // check is never matched with an already used message.
                this.uarfcnValidity = null;
                this.datangServingAndNeighborParameters = null;
            }
        }
        #endregion
    }
}
