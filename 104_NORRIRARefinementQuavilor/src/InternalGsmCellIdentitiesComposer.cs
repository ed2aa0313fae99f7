using System;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Handles production of InternalGsmCellIdentities
    /// based on messages QUAVILOR_EDGE_SERVING_CELL_INFO
    /// and QUAVILOR_EDGE_NEIGHBOR_CELL_INFO.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA_Quavilor)]
    [ComposerDependency(MessageIdentity.QUAVILOR_EDGE_SERVING_CELL_INFO)]
    [ComposerDependency(MessageIdentity.QUAVILOR_EDGE_NEIGHBOR_CELL_INFO)]
    public class InternalGsmCellIdentitiesComposer : NORRIRA.Refinement.Shared.InternalGsmCellIdentitiesComposer
    {
        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public InternalGsmCellIdentitiesComposer()
            : base()
        {
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Builds a <see cref="DataModel.OnCondition"/>
        /// which then in turn has the task of registering Receive conditions,
        /// with respondes to the messages and information elements
        /// the inheriting class has registered as dependencies.
        /// </summary>
        /// <returns>
        /// A <see cref="IComposerTask"/> which has the task
        /// of executing the tasks created and attached to the <see cref="OnCondition"/>
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Serving and neighbour reports both feed the persistent cell data. The base task
            // stays in the choice.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorEdgeServingCellInfoMessage>( // QUAVILOR_EDGE_SERVING_CELL_INFO
                        msg => msg.IsMessage(MessageIdentity.QUAVILOR_EDGE_SERVING_CELL_INFO),
                        OnQuavilorEdgeServingCellInfoMessage),
                ComposerTaskBuilder.Receive<QuavilorEdgeNeighborCellInfoMessage>( // QUAVILOR_EDGE_NEIGHBOR_CELL_INFO
                        msg => msg.IsMessage(MessageIdentity.QUAVILOR_EDGE_NEIGHBOR_CELL_INFO),
                        OnQuavilorEdgeNeighborCellInfoMessage),
                BaseComposerTask);
        }

        /// <summary>
        /// Factory method for creating a default instance.
        /// </summary>
        /// <returns>A default instance</returns>
        protected override IComposer OnCreateDefault()
        {
            return new InternalGsmCellIdentitiesComposer();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Handler for <see cref="QuavilorEdgeServingCellInfoMessage"/>
        /// </summary>
        /// <param name="msg">The received <see cref="QuavilorEdgeServingCellInfoMessage"/> message.</param>
        private void OnQuavilorEdgeServingCellInfoMessage(QuavilorEdgeServingCellInfoMessage msg)
        {
            // The serving report is used only when it decodes and MessageValid accepts it.
            if (msg.TryDecodeMessage() && MessageValid(msg))
            {
                // Only the serving report supplies routing area and cell identity. It passes true
                // as the last argument.
                UpdatePersistentCellData(new GsmArfcn((Int16)msg.Arfcn),
                                        new GsmBsic(msg.Bsic.Ncc, msg.Bsic.Bcc),
                                        msg.Lai.plmn.ExtractalvoZoCountryCode(),
                                        msg.Lai.plmn.ExtractalvoZoNetworkCode(),
                                        new LocationAreaCode((Int32)msg.Lai.Lac),
                                        new RoutingAreaCode(msg.Rac),
                                        new GsmCellIdentity((Int32)msg.CellId), true);
            }
        }

        /// <summary>
        /// Handles <see cref="QuavilorEdgeNeighborCellInfoMessage"/>
        /// </summary>
        /// <param name="msg">The received <see cref="QuavilorEdgeNeighborCellInfoMessage"/> message.</param>
        private void OnQuavilorEdgeNeighborCellInfoMessage(QuavilorEdgeNeighborCellInfoMessage msg)
        {
            // Every sync cell of a decoded message is recorded without a MessageValid check. An
            // empty list records nothing.
            if (msg.TryDecodeMessage())
            {
                foreach (QuavilorEdgeNeighborCellInfoMessage.SyncCellsElement elem in msg.SyncCells)
                {
                    // Neighbour entries have no routing area or cell identity here, so both are
                    // null and the last argument is false.
                    UpdatePersistentCellData(new GsmArfcn((Int16)elem.Arfcn),
                                            new GsmBsic(elem.Bsic.Ncc, elem.Bsic.Bcc),
                                            elem.Lai.plmn.ExtractalvoZoCountryCode(),
                                            elem.Lai.plmn.ExtractalvoZoNetworkCode(),
                                            new LocationAreaCode((Int32)elem.Lai.Lac),
                                            null,
                                            null,
                                            false);
                }
            }
        }

        /// <summary>
        /// Checks if the message is valid or not
        /// </summary>
        /// <param name="msg">The message to check</param>
        /// <returns>True if valid, false otherwise</returns>
        private static bool MessageValid(QuavilorEdgeServingCellInfoMessage msg)
        {
            // Rejected only when all five fields are zero. Any single nonzero field keeps the
            // message. For example, ARFCN 0 with cell identity 5 is accepted.
            if (msg.Arfcn == 0 && msg.Bsic.Bcc == 0 && msg.Bsic.Ncc == 0 && msg.CellId == 0 && msg.TxPower == 0)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
