/*
 * Derives an error percentage from the PDU counts in producer-specific statistics messages. Two
 * extra receivers sit alongside the shared task in one choice. A statistics message yields 100
 * minus the acknowledged share, or an out-of-context result when nothing was received. A RAT
 * indication pushes an out-of-context result whenever the reported mode is not UTRAN_Mode.
 */
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

using ComposerDependencyAttribute = NORRIRA.Refinement.Composer.ComposerDependencyAttribute;
using ComposerProducerIdentityAttribute = NORRIRA.Refinement.Composer.ComposerProducerIdentityAttribute;

namespace NORRIRA.Refinement.Datang
{
  [ComposerDependency(MessageIdentity.DatangOtherRadioParametersGeneric)]
  [ComposerDependency(MessageIdentity.DatangRatIndicate)]
  [ComposerProducerIdentity(ProducerIdentity.Datang)]
  public class HsDschBlerComposer : NORRIRA.Refinement.Shared.HsDschBlerComposer
  {
    public HsDschBlerComposer()
    {
    }

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(SharedComposerTask,
        ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(msg =>
          msg.IsMessage(MessageIdentity.DatangOtherRadioParametersGeneric), OnDatangOtherRadioParametersGenericMessage),
        ComposerTaskBuilder.Receive<DatangRatIndicate>(msg =>
          msg.IsMessage(MessageIdentity.DatangRatIndicate), OnDatangRatIndicate)
        );
    }

    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
    {
      return new HsDschBlerComposer();
    }

    private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
    {
      // Messages that fail to decode or carry no statistics block are dropped and produce nothing.
      if (!msg.TryDecodeMessage() || msg.parameters.OptionalHsdpaStatistics1 == null)
        return;

      ushort ackNumber = msg.parameters.OptionalHsdpaStatistics1.NumMacHsPdusAcknowledged;
      ushort receivedNumber = msg.parameters.OptionalHsdpaStatistics1.NumMacHsPdusReceived;

      // This guard prevents division by zero, so zero received PDUs is reported as out of context
      // instead.
      if (receivedNumber > 0)
      {
        // The cast to double avoids integer truncation. For example, 45 acknowledged of 50
        // received gives 90, so Create gets 10.
        double ackRate = ((double)ackNumber/receivedNumber)*100;
        Create(msg.UtcTime, 100.0 - ackRate);
      }
      else
        CreateOutOfContext(msg.UtcTime);
    }

    /// <summary>
    /// Compared against the raw Rat byte, UTRAN_Mode is 0 and GSM_Mode is 1.
    /// </summary>
    private enum DatangRatIndicator {
      UTRAN_Mode,
      GSM_Mode
    }

    private void OnDatangRatIndicate(DatangRatIndicate msg)
    {
      if (!msg.TryDecodeMessage())
        return;

      var parameters = msg.parameters;

      if (parameters.OptionalRatIndicate == null)
        return;

      // Any value other than 0, not just 1, marks the result out of context, while 0 produces
      // nothing here.
      if (parameters.OptionalRatIndicate.Rat != (byte) DatangRatIndicator.UTRAN_Mode)
        CreateOutOfContext(msg.UtcTime);
    }
  }
}
