/*
 * Checks NorvelioServingAndNeighborParameters messages for a UARFCN of zero and emits a validity
 * flag through the inherited Create. The receiver is combined with the inherited task in a Choice.
 * Each decoded message emits exactly one value. That value is Valid unless a TD neighbour, the
 * serving carrier or the dedicated work frequency is zero.
 */
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Norvelio
{
    [ComposerProducerIdentity(ProducerIdentity.Common)]
    [ComposerDependency(MessageIdentity.NorvelioServingAndNeighborParameters)]
    public class InternalUarfcnCheckComposer : Shared.InternalUarfcnCheckComposer
    {
        public InternalUarfcnCheckComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<NorvelioServingAndNeighborParameters>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioServingAndNeighborParameters),
                    OnNorvelioServingAndNeighborParametersMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InternalUarfcnCheckComposer();
        }

        private void OnNorvelioServingAndNeighborParametersMessage(NorvelioServingAndNeighborParameters msg)
        {
            // A message that fails to decode emits nothing. Otherwise the validity enum is cast to
            // int for Create.
            if (msg.TryDecodeMessage())
            {
                // the default
                var validity = UarfcnValidity.Valid;

                // determine if any of the TD neighbors have an UARFCN set to 0
                if (msg.parameters.OptionalNeighborCellParameterList != null &&
                    msg.parameters.OptionalNeighborCellParameterList.OptionalTdNeighbors != null)
                {
                    // The loop does not stop at the first zero. The result is the same either way,
                    // because validity only ever moves from Valid to Invalid.
                    foreach (var neighbor in
                            msg.parameters.OptionalNeighborCellParameterList.OptionalTdNeighbors)
                    {
                        if (neighbor.Uarfcn.Value == 0)
                        {
                            validity = UarfcnValidity.Invalid;
                        }
                    }
                }

                // determine if the Main Carrier or Supplementary Carrier are 0
                if (msg.parameters.OptionalScell_Uarfcn != null && // null means inactive
                    msg.parameters.OptionalScell_Uarfcn.Uarfcn.Value == 0)
                {
                    // The three checks are independent, and any one of them marks the whole
                    // message Invalid. For example, nonzero serving carriers still give Invalid if
                    // one TD neighbour has a UARFCN of zero.
                    validity = UarfcnValidity.Invalid;
                }
                // The work frequency is read only when both the dedicated parameter block and its
                // channel set are present. If either is missing, this check passes.
                if (msg.parameters.OptionalDedicatedPhychParameters != null &&
                    msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels != null &&
                    msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels.WorkFrequency.Value == 0)
                {
                    validity = UarfcnValidity.Invalid;
                }

                //output the final value
                this.Create(msg.UtcTime, (int)validity);
            }
        }
    }
}
