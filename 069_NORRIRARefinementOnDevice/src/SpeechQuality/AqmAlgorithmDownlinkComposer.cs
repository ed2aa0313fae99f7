/*
 * Listens for three downlink report messages and a stop response from the on-device decoder. It
 * maps each report's measurement mode to an AqmAlgorithmType and passes that, with the report's
 * UTC time, to the inherited CreateIfChanged. The stop response instead passes only its time to
 * CreateOutOfContext. Any message that fails TryDecodeMessage is dropped without calling the base
 * class. The class keeps no state of its own, and the mapping is a static switch.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevicePolqa;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice.SpeechQuality
{
  /// <summary>
  /// The four dependency identities are the same ones matched by the predicates in OnActivate, so a
  /// newly handled message has to be added to both lists.
  /// </summary>
  [ComposerProducerIdentity(ProducerIdentity.OnDeviceDecoder)]
  [ComposerDependency((MessageIdentity) 35338 /*0x89CA*/)]
  [ComposerDependency((MessageIdentity) 35339 /*0x89CB*/)]
  [ComposerDependency((MessageIdentity) 35340 /*0x89CC*/)]
  [ComposerDependency((MessageIdentity) 35331 /*0x89C3*/)]
  public class AqmAlgorithmDownlinkComposer : Shared.AqmAlgorithmDownlinkComposer
  {
    /// <summary>
    /// Builds a choice of four receive branches, each selecting messages by identity and handing
    /// them to a typed handler, with the inherited BaseComposerTask as the last alternative passed
    /// to Choice.
    /// </summary>
    protected override IComposerTask OnActivate()
    {
      return (IComposerTask) ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<OnDevicePolqaDLLevel1Report>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 35338 /*0x89CA*/)), new ComposerHandler<OnDevicePolqaDLLevel1Report>(OnPolqaDlLevel1Report)), ComposerTaskBuilder.Receive<OnDevicePolqaDLLevel2Report>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 35339 /*0x89CB*/)), new ComposerHandler<OnDevicePolqaDLLevel2Report>(OnPolqaDlLevel2Report)), ComposerTaskBuilder.Receive<OnDevicePolqaDLLevel3Report>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 35340 /*0x89CC*/)), new ComposerHandler<OnDevicePolqaDLLevel3Report>(OnPolqaDlLevel3Report)), ComposerTaskBuilder.Receive<OnDevicePolqaStopResponse>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 35331 /*0x89C3*/)), new ComposerHandler<OnDevicePolqaStopResponse>(OnDevicePolqaStop)), this.BaseComposerTask);
    }

    /// <summary>
    /// Returns a new instance; nothing needs carrying over because this class has no fields.
    /// </summary>
    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new AqmAlgorithmDownlinkComposer();
    }

    private void OnPolqaDlLevel1Report(OnDevicePolqaDLLevel1Report msg)
    {
      // A report that fails to decode leads to no call at all, so it neither sets nor replaces the
      // current value.
      if (!msg.TryDecodeMessage())
        return;
      this.CreateIfChanged(msg.UtcTime, AqmAlgorithmDownlinkComposer.AlgorithmMode(msg.MeasurementMode));
    }

    private void OnPolqaDlLevel2Report(OnDevicePolqaDLLevel2Report msg)
    {
      if (!msg.TryDecodeMessage())
        return;
      this.CreateIfChanged(msg.UtcTime, AqmAlgorithmDownlinkComposer.AlgorithmMode(msg.MeasurementMode));
    }

    private void OnPolqaDlLevel3Report(OnDevicePolqaDLLevel3Report msg)
    {
      if (!msg.TryDecodeMessage())
        return;
      this.CreateIfChanged(msg.UtcTime, AqmAlgorithmDownlinkComposer.AlgorithmMode(msg.MeasurementMode));
    }

    private void OnDevicePolqaStop(OnDevicePolqaStopResponse msg)
    {
      if (!msg.TryDecodeMessage())
        return;
      // The stop response carries no measurement mode; only its time is passed on.
      this.CreateOutOfContext(msg.UtcTime);
    }

    /// <summary>
    /// The three handheld modes give Aqm, while the two hands-free modes and DriveTest give Papaqi;
    /// for example, a Level 2 report with SourceSpeechHandsFree yields Papaqi.
    /// </summary>
    private static AqmAlgorithmType AlgorithmMode(PolqaMeasurementMode measurementMode)
    {
      switch (measurementMode)
      {
        case PolqaMeasurementMode.Handheld:
        case PolqaMeasurementMode.SourceSpeechHandheld:
        case PolqaMeasurementMode.RawIqHandheld:
          return AqmAlgorithmType.Aqm;
        case PolqaMeasurementMode.Hands_free:
        case PolqaMeasurementMode.SourceSpeechHandsFree:
        case PolqaMeasurementMode.DriveTest:
          return AqmAlgorithmType.Papaqi;
        // Any other mode falls through to NotDefined rather than throwing.
        default:
          return AqmAlgorithmType.NotDefined;
      }
    }
  }
}
