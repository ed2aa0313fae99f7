/*
 * Drives the base class's UpdateTimeslotDirection and SetValueOutOfContext from four Datang
 * inputs. A decoded serving-and-neighbour parameters message and an in-context internal UARFCN
 * check are each stored, and CreateIfReady waits until both are held. It updates only when the
 * check reports VALID, then clears both, so each update needs a fresh pair. A decoded dedicated
 * channel configuration with physical channel parameters updates straight away. A RAT indication
 * other than UTRAN mode sets the value out of context.
 */
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentity.DATANG_NAS_SECURITY_MODE_COMMAND)]
    [ComposerDependency(MessageIdentity.DATANG_SERVING_AND_NEIGHBOR_PARAMETERS_EVENT)]
    [ComposerDependency(InformationElementIdentity.INTERNAL_UARFCN_CHECK)]
    [ComposerDependency(MessageIdentity.DATANG_RAT_INDICATE)]
    [ComposerProducerIdentity(ProducerIdentity.DatangRefinementManager)]
    public class TdscdmaTimeslotDirectionComposer : Shared.TdscdmaTimeslotDirectionComposer
    {
        #region private attribute
        /// <summary>
        /// Holds the last decoded parameters message until CreateIfReady consumes it. Only its
        /// presence is checked, and it is reset to null after each pairing.
        /// </summary>
        DatangServingAndNeighborParameters datangServingAndNeighborParameters;
        #endregion

        #region private enumeraters
        /// <summary>
        /// Mirrors the integer carried by the internal UARFCN check: 0 is valid and 1 is invalid.
        /// </summary>
        private enum UarfcnValidity
        {
            VALID = 0,
            INVALID = 1
        }

        /// <summary>
        /// Only UTRAN_Mode is compared against, so any other Rat byte, not just 1, counts as
        /// leaving UTRAN.
        /// </summary>
        private enum DatangRatIndicator
        {
            UTRAN_Mode = 0,
            GSM_Mode = 1
        }

        #endregion

        #region private variables
	      /// <summary>
	      /// Null means no check result is pending. OnInternalUarfcnCheck sets it and CreateIfReady
	      /// clears it.
	      /// </summary>
	      UarfcnValidity? uarfcnValidity;
        #endregion
        #region private methods
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(msg => msg.IsMessage(MessageIdentity.DATANG_SERVING_AND_NEIGHBOR_PARAMETERS_EVENT),
                                                                                  OnDatangServingAndNeighborParametersMessage),
                ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>(msg => msg.IsMessage(MessageIdentity.DATANG_DEDICATED_CHANNEL_CONFIGURATION_EVENT),
                                                                                  OnDatangDedicatedChannelConfigurationMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DATANG_RAT_INDICATE),
                                                                                  OnDatangRatIndicateMessage),
                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(ie => ie.IsInformationElement(InformationElementIdentity.INTERNAL_UARFCN_CHECK), OnInternalUarfcnCheck)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaTimeslotDirectionComposer();
        }

        /// <summary>
        /// A message that fails to decode neither replaces a stored one nor triggers CreateIfReady.
        /// </summary>
        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
           if (msg.TryDecodeMessage())
           {
              datangServingAndNeighborParameters = msg;
              CreateIfReady();
           }
        }

        private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
        {
            // This path bypasses the UARFCN pairing and leaves both stored inputs untouched.
            if (msg.TryDecodeMessage() == true && msg.parameters.OptionalDedicatedPhychParameters != null)
            {
                UpdateTimeslotDirection();
            }
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                var basicRadioParameter = msg.parameters;
                if (basicRadioParameter.OptionalRatIndicate != null)
                {
                    // An absent RAT indicate is ignored. Only a present one with a non-zero Rat
                    // marks the value out of context.
                    if (basicRadioParameter.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        SetValueOutOfContext();
                    }   
                }
            }
        }

        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            if (ie.InContext)
            {
                // Out-of-context checks are ignored and leave any pending result as it was.
                // Example: Value 1 is stored as INVALID, and when parameters arrive later,
                // CreateIfReady clears both without updating.
                uarfcnValidity = (UarfcnValidity)ie.Value;
                CreateIfReady();
            }
        }

         private void CreateIfReady()
         {
            if (datangServingAndNeighborParameters != null)
            {
               if (uarfcnValidity.HasValue)
               {
                  if (uarfcnValidity == UarfcnValidity.VALID)
                  {
                     UpdateTimeslotDirection();
                  }
                  // Both are cleared whether or not the update ran, so a later check or parameters
                  // message arriving alone does not trigger another update.
                  uarfcnValidity = null;
                  datangServingAndNeighborParameters = null;
               }
            }
         }
        #endregion
    }
}
