using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Pesq;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Pesq
{
  /// <summary>
  /// Implementation of an composer for AQM POLQA SWB scores received by uplink media during calls
  /// </summary>
  [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Pesq)]
  [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Aqm)]
  [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.PesqReadyUplink)]
  [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.SynchronisationStatus)]
  [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.ErrorReportGin)]
  [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.ReleaseComplete)]
  public class AqmPolqaSwbScoreUplinkComposer : PolqaSwbScoreUplinkComposer
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="AqmPolqaSwbScoreUplinkComposer"/> class.
    /// </summary>
    public AqmPolqaSwbScoreUplinkComposer()
    {
    }

    /// <summary>
    /// <see cref="Composer.BaseComposer.OnActivate()"/>
    /// </summary>
    protected override IComposerTask OnActivate()
    {
      // BaseComposerTask is the last alternative, after the four handlers for this composer's
      // dependency messages.
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<PesqReadyUplink>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.PesqReadyUplink), OnPesqReadyUplink),
        ComposerTaskBuilder.Receive<ReleaseComplete>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.ReleaseComplete), OnReleaseComplete),
        ComposerTaskBuilder.Receive<SynchStatus>(ie => ie.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.SynchronisationStatus), OnSynchStatus),
        ComposerTaskBuilder.Receive<ErrorReport>(ie => ie.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.ErrorReportGin), OnErrorReport),
        BaseComposerTask);
    }

    /// <summary>
    /// <see cref="Refinement.Composer.BaseComposer.OnCreateDefault()"/>
    /// </summary>
    protected override IComposer OnCreateDefault()
    {
      // Returns a fresh instance, so nothing from this composer's state carries over.
      return new AqmPolqaSwbScoreUplinkComposer();
    }

    /// <summary>
    /// Indication of a Pesq Message on the interface with node
    /// </summary>
    /// <param name="msg"><see cref="PesqReadyUplink"/></param>
    private void OnPesqReadyUplink(PesqReadyUplink msg)
    {
      // Only messages that decode and carry header reserved value 5 are used. Any others are
      // ignored and leave the current value open.
      if (msg.TryDecodeMessage() && msg.HeaderReserved == 5u)
      {
        // A decoded message without a score neither creates nor ends a value.
        if (msg.OptionalpolqaSwbScore.HasValue)
        {
          // uint.MaxValue means no score. It ends the current value instead of producing one.
          if (msg.OptionalpolqaSwbScore.Value != uint.MaxValue)
          {
            // The score arrives scaled by 10000, so 42500 becomes a MOS of 4.25.
            double mosValue = msg.OptionalpolqaSwbScore.Value / 10000.0;
            Create(msg.UtcTime, new AqmMosData(new Mos(mosValue), MediaBearerType.DatagramIp));
          }
          else
          {
            CreateOutOfContext(msg.UtcTime);
          }
        }
      }
    }

    /// <summary>
    /// Indication of a ReleaseComplete message on the interface with node
    /// </summary>
    /// <param name="msg"><see cref="ReleaseComplete"/></param>
    private void OnReleaseComplete(ReleaseComplete msg)
    {
      // A release ends the current value without any decoding.
      CreateOutOfContext(msg.UtcTime);
    }

    /// <summary>
    /// Indication of a SynchStatus message on the interface with node
    /// </summary>
    /// <param name="msg"><see cref="SynchStatus"/></param>
    private void OnSynchStatus(SynchStatus msg)
    {
      // Only a decoded state of 0 ends the value. Other states, or a failed decode, leave it open.
      if (msg.TryDecodeMessage() && msg.synchState == 0 /*out of sync*/)
      {
        CreateOutOfContext(msg.UtcTime);
      }
    }

    /// <summary>
    /// Indication of a ErrorReport message on the interface with node
    /// </summary>
    /// <param name="msg"><see cref="ErrorReport"/></param>
    private void OnErrorReport(ErrorReport msg)
    {
      // Any error report that decodes ends the value, whatever it contains.
      if (msg.TryDecodeMessage())
      {
        CreateOutOfContext(msg.UtcTime);
      }
    }
  }
}
