/*
 * Derives the CDMA reverse Fundamental Channel radio configuration from Qualcomm diagnostic
 * messages. The service configuration and reverse power control messages both carry
 * REV_CH_RC.FCH_RC. Both are checked against the same 1 to 9 range: an in-range value goes to
 * CreateIfChanged and an out-of-range one to CreateOutOfContext. Status snapshot responses only
 * act as a trigger to mark the value out of context when the base class's LatestCdmaRfMode says
 * there is no service.
 */
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
  [ComposerProducerIdentity(ProducerIdentity.ProtocolMessageReplay)]
  [ComposerDependency(MessageIdentity.QualcommStatusSnapshotResponse)]   // Used to determine if currently in CDMA or not.
  [ComposerDependency(MessageIdentity.QualcommReversePowerControlObsolete)]
  [ComposerDependency(MessageIdentity.QualcommServiceConfiguration)]
  public class CdmaRfchRadioConfigurationComposer : Shared.CdmaRfchRadioConfigurationComposer
  {
    /// <summary>
    /// These are inclusive bounds. FCH_RC values 1 through 9 are accepted, and 0 or 10 and above
    /// are treated as invalid.
    /// </summary>
    private const byte MinValueRadioConfiguration = 1;
    private const byte MaxValueRadioConfiguration = 9;

    protected override IComposerTask OnActivate()
    {
      // Three receivers, each matched by message identity, are offered together with the base
      // class's composer task.
      return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommServiceConfiguration>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommServiceConfiguration), OnQualcommServiceConfiguration),
                                        ComposerTaskBuilder.Receive<QualcommReversePowerControlObsolete>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommReversePowerControlObsolete), OnQualcommReversePowerControlObsolete),
                                        ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse), OnQualcommStatusSnapshotResponse),
                                        base.BaseComposerTask);
    }

    protected override IComposer OnCreateDefault()
    {
      return new CdmaRfchRadioConfigurationComposer();
    }

    private void OnQualcommServiceConfiguration(QualcommServiceConfiguration msg)
    {
      // An undecodable message is ignored and leaves any earlier value untouched.
      if (!msg.TryDecodeMessage())
      {
        return;
      }

      // Example: FCH_RC 3 gives CreateIfChanged(time, 3), while FCH_RC 0 makes the value out of
      // context.
      if (msg.REV_CH_RC.FCH_RC < CdmaRfchRadioConfigurationComposer.MinValueRadioConfiguration ||
          msg.REV_CH_RC.FCH_RC > CdmaRfchRadioConfigurationComposer.MaxValueRadioConfiguration)
      {
        // Invalid value!
        CreateOutOfContext(msg.UtcTime);
        return;
      }

      CreateIfChanged(msg.UtcTime, msg.REV_CH_RC.FCH_RC);
    }

    private void OnQualcommReversePowerControlObsolete(QualcommReversePowerControlObsolete msg)
    {
      // This handler does the same as OnQualcommServiceConfiguration, so any change to the range
      // check should be made in both.
      if (!msg.TryDecodeMessage())
      {
        return;
      }

      if (msg.REV_CH_RC.FCH_RC < CdmaRfchRadioConfigurationComposer.MinValueRadioConfiguration ||
          msg.REV_CH_RC.FCH_RC > CdmaRfchRadioConfigurationComposer.MaxValueRadioConfiguration)
      {
        // Invalid value!
        CreateOutOfContext(msg.UtcTime);
        return;
      }

      CreateIfChanged(msg.UtcTime, msg.REV_CH_RC.FCH_RC);
    }

    private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
    {
      if (msg.TryDecodeMessage())
      {
        // Only decoding of the snapshot itself is checked. The decision rests on the base class's
        // LatestCdmaRfMode, and any mode other than NoService leaves the current value unchanged.
        if (LatestCdmaRfMode.IsNotNullAndInContext() && LatestCdmaRfMode.Value == CdmaRfModeValue.NoService)
        {
          CreateOutOfContext(msg.UtcTime);
        }
      }
    }
  }
}
