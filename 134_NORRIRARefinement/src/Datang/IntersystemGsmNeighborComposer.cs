/*
 * Builds GSM neighbor lists from serving-and-neighbor parameter messages, gated by an internal
 * UARFCN check element. The two inputs arrive separately and in either order. Each handler stores
 * its piece in a field and calls CreateIfReady, which acts only once both are present and then
 * clears both, so every pair is consumed once. RAT indications independently mark the result out
 * of context when the mode is not 0.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;

using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

using ComposerDependencyAttribute = NORRIRA.Refinement.Composer.ComposerDependencyAttribute;
using ComposerProducerIdentityAttribute = NORRIRA.Refinement.Composer.ComposerProducerIdentityAttribute;

namespace NORRIRA.Refinement.Datang
{
  [ComposerDependency(MessageIdentity.DatangServingAndNeighborParameters)]
  [ComposerDependency(MessageIdentity.DatangRatIndicate)]
  [ComposerDependency(InformationElementIdentity.InternalUarfcnCheck)]
  [ComposerProducerIdentity(ProducerIdentity.Datang)]
  public class IntersystemGsmNeighborComposer : NORRIRA.Refinement.Shared.IntersystemGsmNeighborComposer
  {
    /// <summary>
    /// Cast target for the check element's raw value: 0 maps to VALID and 1 to INVALID.
    /// </summary>
    private enum UarfcnValidity {
      VALID,
      INVALID
    }

    /// <summary>
    /// Null means no in-context check has arrived since the last pairing.
    /// </summary>
    private UarfcnValidity? uarfcnValidity = null;
    /// <summary>
    /// Holds the latest decoded message awaiting a check, and a newer message arriving first
    /// replaces it.
    /// </summary>
    private DatangServingAndNeighborParameters datangServingAndNeighborParameters = null;

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(BaseComposerTask,
                   ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(msg =>
                   msg.IsMessage(MessageIdentity.DatangServingAndNeighborParameters), OnDatangServingAndNeighborParametersMessage)
                   ,ComposerTaskBuilder.Receive<DatangRatIndicate>(msg =>
                   msg.IsMessage(MessageIdentity.DatangRatIndicate), OnDatangRatIndicateMessage),
                 ComposerTaskBuilder.Receive<InternalUarfcnCheck>(ie =>
                   ie.IsInformationElement(InformationElementIdentity.InternalUarfcnCheck), OnInternalUarfcnCheck)
      );
    }

    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
    {
      return new IntersystemGsmNeighborComposer();
    }

    private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
    {
      if (msg.TryDecodeMessage())
      {
        datangServingAndNeighborParameters = msg;
        CreateIfReady();
      }
    }

    private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
    {
      if (!msg.TryDecodeMessage())
        return;

      if (msg.parameters.OptionalRatIndicate == null)
        return;

      // Any Rat other than 0 reports out of context, while 0 produces nothing here.
      const int utranMode = 0;
      if (msg.parameters.OptionalRatIndicate.Rat != utranMode)
        CreateOutOfContext(msg.UtcTime);
    }

    private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
    {
      // Out-of-context checks are ignored and leave any stored message waiting.
      if (!ie.InContext) return;

      uarfcnValidity = (UarfcnValidity)ie.Value;
      CreateIfReady();
    }

    private void CreateIfReady()
    {
      if (datangServingAndNeighborParameters != null && uarfcnValidity.HasValue)
      {
        // An INVALID check produces nothing, yet still clears both fields below.
        if (uarfcnValidity == UarfcnValidity.VALID)
        {
          if (datangServingAndNeighborParameters.parameters.OptionalNeighborCellParameterList != null)
          {
            // A list without GSM entries reports out of context, while a message with no neighbor
            // list reports nothing.
            if (datangServingAndNeighborParameters.parameters.OptionalNeighborCellParameterList.OptionalGsmNeighbors == null)
            {
                CreateOutOfContext(datangServingAndNeighborParameters.UtcTime);
            }
            else
            {
              var arfcns = new System.Collections.Generic.List<GsmArfcn>();
              var bsics = new System.Collections.Generic.List<GsmBsic>();
              var levels = new System.Collections.Generic.List<GsmSignalStrength>();

              foreach (var neighborCell in datangServingAndNeighborParameters.parameters.OptionalNeighborCellParameterList.OptionalGsmNeighbors)
              {
                  // An Arfcn of 255 marks an entry to skip. The three lists stay index-aligned
                  // because each entry is added to all of them or to none.
                  if (neighborCell.Arfcn != 255)
                  {
                      arfcns.Add(new GsmArfcn((short) neighborCell.Arfcn));
                      // A raw value of 255 becomes the invalid value; otherwise 110 is subtracted,
                      // so raw 30 gives -80.
                      levels.Add(neighborCell.Rxlev != 255 ? new GsmSignalStrength((short) (neighborCell.Rxlev - 110)) : GsmSignalStrength.InvalidValue);
                      bsics.Add(neighborCell.Bsic != 255 ? new GsmBsic((byte) neighborCell.Bsic) : GsmBsic.InvalidValue);
                  }
              }

              // If every entry had Arfcn 255, empty lists are passed on.
              CreateIfChanged(datangServingAndNeighborParameters.UtcTime, arfcns, bsics, levels);
            }
          }
        }

        // Clearing both fields means the next result needs both a fresh message and a fresh check.
        uarfcnValidity = null;
        datangServingAndNeighborParameters = null;
      }
    }
  }
}
