/*
 * Extends the shared timeslot DPCH RSCP summary composer for Datang input. Alongside the inherited
 * base task it receives message identity 24086, and a decoded message whose RAT indication is
 * present with a nonzero Rat marks the output out of context at that message's UTC time.
 * Undecodable messages are ignored.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Datang
{
  [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity) 24086)]
  [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity) 25089)]
  public class TdscdmaTimeslotDpchRscpSummaryComposer : global::NORRIRA.Refinement.Shared.TdscdmaTimeslotDpchRscpSummaryComposer
  {
    protected override IComposerTask OnActivate()
    {
      return (IComposerTask) ComposerTaskBuilder.Choice(new IComposerTask[2]
      {
        this.BaseComposerTask,
        (IComposerTask) ComposerTaskBuilder.Receive<DatangRatIndicate>((Predicate<NORRIRA.DataModel.IIdentifiable>) (msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity) 24086)), new ComposerHandler<DatangRatIndicate>(this.OnDatangRatIndicateMessage))
      });
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new TdscdmaTimeslotDpchRscpSummaryComposer();
    }

    private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
    {
      if (!((DecodedMessage) msg).TryDecodeMessage())
        return;
      IeBasicRadioParameters basicRadioParameters = msg.parameters;
      // Nothing is emitted when the RAT indication is absent or its Rat is 0, which the nested
      // enum names UTRAN_Mode. A value such as 1 (GSM_Mode) creates the out-of-context output.
      if (basicRadioParameters.OptionalRatIndicate == null || basicRadioParameters.OptionalRatIndicate.Rat == (byte) 0)
        return;
      this.CreateOutOfContext(msg.UtcTime);
    }

    private enum DatangRatIndicator : byte
    {
      UTRAN_Mode = (byte) 0,
      GSM_Mode = (byte) 1,
    }
  }
}
