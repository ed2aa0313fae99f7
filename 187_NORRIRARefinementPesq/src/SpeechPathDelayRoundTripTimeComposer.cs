using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Pesq;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Pesq
{
  /// <summary>
  /// Implementation of an composer for PESQ Speech Path Delay - Round trip time
  /// </summary>
  [ComposerProducerIdentity(ProducerIdentity.Pesq)]
  [ComposerProducerIdentity(ProducerIdentity.Aqm)]
  [ComposerDependency(MessageIdentity.ReleaseComplete)]
  [ComposerDependency(MessageIdentity.SpeechPathDelay)]
  [ComposerDependency(MessageIdentity.SynchronisationStatus)]
  [ComposerDependency(MessageIdentity.ErrorReportGin)]
  public class SpeechPathDelayRoundTripTimeComposer : SpeechPathDelayRoundTripComposer
  {
    /// <summary>
    /// Initializes a new instance of the SpeechPathDelayRoundTripTimeComposer class.
    /// </summary>
    public SpeechPathDelayRoundTripTimeComposer()
    {
    }

    /// <summary>
    /// composer is active
    /// </summary>
    protected override IComposerTask OnActivate()
    {
      // Each handler matches one dependency message, and BaseComposerTask is the last alternative.
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<SpeechPathDelay>(msg => msg.IsMessage(MessageIdentity.SpeechPathDelay), OnSpeechPathDelay),
        ComposerTaskBuilder.Receive<ReleaseComplete>(msg => msg.IsMessage(MessageIdentity.ReleaseComplete), OnReleaseComplete),
        ComposerTaskBuilder.Receive<SynchStatus>(ie => ie.IsMessage(MessageIdentity.SynchronisationStatus), OnSynchStatus),
        ComposerTaskBuilder.Receive<ErrorReport>(ie => ie.IsMessage(MessageIdentity.ErrorReportGin), OnErrorReport),
        BaseComposerTask);
    }

    /// <summary>
    /// <see cref="Refinement.Composer.BaseComposer.OnCreateDefault()"/>
    /// </summary>
    protected override IComposer OnCreateDefault()
    {
      // Returns a fresh instance with no state carried over.
      return new SpeechPathDelayRoundTripTimeComposer();
    }

    /// <summary>
    /// message received
    /// </summary>
    /// <param name="msg">SpeechPathDelay message</param>
    private void OnSpeechPathDelay(SpeechPathDelay msg)
    {
      if (msg.TryDecodeMessage())
      {
        // Every decodable message produces a value. Unlike the uplink score, there is no sentinel
        // check, and the delay is passed on cast to int.
        Create(msg.UtcTime, (int)msg.SpeechPathDelayValue);
      }
    }

    /// <summary>
    /// OnReleaseComplete
    /// </summary>
    /// <param name="msg"></param>
    private void OnReleaseComplete(ReleaseComplete msg)
    {
      // A release ends the current delay value without any decoding.
      CreateOutOfContext(msg.UtcTime);
    }

    /// <summary>
    /// Indication of a SynchStatus message on the interface with node
    /// </summary>
    /// <param name="msg"><see cref="SynchStatus"/></param>
    private void OnSynchStatus(SynchStatus msg)
    {
      // Only a decoded state of 0 ends the value. A failed decode or any other state leaves it
      // open.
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
      // An error report ends the value only if it decodes.
      if (msg.TryDecodeMessage())
      {
        CreateOutOfContext(msg.UtcTime);
      }
    }

  }
}
