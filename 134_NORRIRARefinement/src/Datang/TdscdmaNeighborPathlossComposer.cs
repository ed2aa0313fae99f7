/*
 * Builds a TD-SCDMA neighbor pathloss list from Datang serving and neighbor parameter messages,
 * gated by the internal UARFCN check. A decoded parameters message and an in-context validity
 * value may arrive in either order; each is cached, and CreateIfReady acts only once both are
 * present. After acting it clears both, so each pair yields at most one result. Separately, a RAT
 * indicate reporting a non-UTRAN RAT marks the value out of context at once, without touching the
 * cache.
 */
namespace NORRIRA.Refinement.Datang
{
    using System.Collections.Generic;

    using Decoder.Messages.Datang;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Composer;

    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(MessageIdentity.DATANG_RAT_INDICATE)]
    [ComposerDependency(InformationElementIdentity.INTERNAL_UARFCN_CHECK)]
    [ComposerDependency(MessageIdentity.DATANG_SERVING_AND_NEIGHBOR_PARAMETERS)]
    public class TdscdmaNeighborPathlossComposer : Shared.TdscdmaNeighborPathlossComposer
    {
        
        /// <summary>
        /// Zero matches UTRAN_Mode, the value the RAT handler compares against as a literal.
        /// </summary>
        private enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0,
            
            GSM_Mode
        }
        
        /// <summary>
        /// Member order matters because ie.Value is cast straight to this enum: 0 becomes VALID and
        /// 1 becomes INVALID.
        /// </summary>
        private enum UarfcnValidity
        {
            VALID,
            
            INVALID
        }
        
        /// <summary>
        /// Null until an in-context UARFCN check arrives, and reset after every CreateIfReady pass
        /// that finds both inputs.
        /// </summary>
        private UarfcnValidity? uarfcnValidity;
        
        /// <summary>
        /// Latest decoded parameters message, held until a validity value pairs with it; a newer
        /// message replaces an unpaired one.
        /// </summary>
        private DatangServingAndNeighborParameters datangServingAndNeighborParameters;
        
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(this.BaseComposerTask, 
                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(msg => msg.IsMessage(MessageIdentity.DATANG_SERVING_AND_NEIGHBOR_PARAMETERS), OnDatangServingAndNeighborParametersMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DATANG_RAT_INDICATE), OnDatangRatIndicateMessage),
                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(ie => ie.IsInformationElement(InformationElementIdentity.INTERNAL_UARFCN_CHECK), OnInternalUarfcnCheck));
        }
        
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaNeighborPathlossComposer();
        }
        
        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.datangServingAndNeighborParameters = msg;
                this.CreateIfReady();
            }
        }
        
        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeBasicRadioParameters parameters = msg.parameters;
                // Any RAT other than 0 reports out of context; a message without a RAT indicate
                // changes nothing.
                if (parameters.OptionalRatIndicate != null && parameters.OptionalRatIndicate.Rat != 0)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }
            }
        }
        
        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            // Checks that are not in context leave the cached validity untouched and trigger
            // nothing.
            if (ie.InContext)
            {
                this.uarfcnValidity = (UarfcnValidity)ie.Value;
                this.CreateIfReady();
            }
        }
        
        private void CreateIfReady()
        {
            if (this.datangServingAndNeighborParameters != null && this.uarfcnValidity.HasValue)
            {
                // An INVALID result emits nothing, yet the cache is still cleared below.
                if (this.uarfcnValidity == UarfcnValidity.VALID)
                {
                    DatangServingAndNeighborParameters msg = this.datangServingAndNeighborParameters;
                    IeBasicRadioParameters parameters = msg.parameters;
                    // With no neighbor list at all, this pair produces no output.
                    if (parameters.OptionalNeighborCellParameterList != null)
                    {
                        // A neighbor list that has no TD neighbors reports out of context.
                        if (parameters.OptionalNeighborCellParameterList.OptionalTdNeighbors == null)
                        {
                            this.CreateOutOfContext(msg.UtcTime);
                        }
                        else
                        {
                            List<int> list = new List<int>();
                            foreach (IeTdNeighborInfo ieTdNeighborInfo in parameters.OptionalNeighborCellParameterList.OptionalTdNeighbors)
                            {
                                // Neighbors without pathloss are skipped, so three neighbors with
                                // one pathloss give a one-element list, and none give an empty
                                // list.
                                if (ieTdNeighborInfo.Pathloss != null)
                                {
                                    list.Add((int)ieTdNeighborInfo.Pathloss.Pathloss);                                    
                                }
                            }
                            
                            this.Create(msg.UtcTime, list);
                        }
                    }
                }
                
                // Clearing both requires a fresh message and a fresh check before the next output.
                this.uarfcnValidity = null;
                this.datangServingAndNeighborParameters = null;
            }
        }
    }
}
