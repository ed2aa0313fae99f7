/*
 * Turns BLER targets carried in decoded WCDMA RRC messages into one percentage per downlink
 * transport channel. OnActivate registers a receive task for each handled message or information
 * element type. The six RRC message handlers decode their message and, through HandleMap, replace
 * the stored map from channel byte to raw target, while the downlink identity handler keeps the
 * latest channel list. Either path sets updateOnFinalCompose, and OnFinalCompose2 then looks up
 * each listed channel in the map, converts hits to percent and passes the list to CreateIfChanged.
 * An out-of-context downlink identity or an equipment disconnect calls CreateOutOfContext instead.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
  /// <summary>
  /// Composer for the <see cref="WcdmaTransportChannelBlockErrorRateTargetComposer"/>.
  /// </summary>
  [ComposerDependency(InformationElementIdentity.WcdmaTransportChannelDownlinkIdentity)]
  [ComposerDependency(MessageIdentity.WcdmaRadioBearerSetup)]
  [ComposerDependency(MessageIdentity.WcdmaRadioBearerRelease)]
  [ComposerDependency(MessageIdentity.TdScdmaRadioBearerRelease)]
  [ComposerProducerIdentity(ProducerIdentity.WcdmaTransportChannelBlockErrorRateTarget)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(MessageIdentity.WcdmaRadioBearerReconfiguration)]
  [ComposerDependency(MessageIdentity.WcdmaRrcConnectionSetup)]
  [ComposerDependency(MessageIdentity.WcdmaRrcCellUpdateConfirm)]
  [ComposerDependency(MessageIdentity.WcdmaTransportChannelReconfiguration)]
  public sealed class WcdmaTransportChannelBlockErrorRateTargetComposer : NORRIRA.InformationElement.WcdmaTransportChannelBlockErrorRateTargetComposer
  {
    /// <summary>
    /// Static filters shared by all instances; each matches one message or information element
    /// identity and is paired with its handler in OnActivate.
    /// </summary>
    private static Predicate<IIdentifiable> IsWcdmaRadioBearerSetup = msg => msg.IsMessage(MessageIdentity.WcdmaRadioBearerSetup);
    private static Predicate<IIdentifiable> isWcdmaRadioBearerRelease = msg => msg.IsMessage(MessageIdentity.WcdmaRadioBearerRelease);
    private static Predicate<IIdentifiable> IsWcdmaTransportChannelDownlinkIdentity = ie => ie.IsInformationElement(InformationElementIdentity.WcdmaTransportChannelDownlinkIdentity);
    private static Predicate<IIdentifiable> IsEquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
    private static Predicate<IIdentifiable> IsRadioBearerReconfiguration = msg => msg.IsMessage(MessageIdentity.WcdmaRadioBearerReconfiguration);
    private static Predicate<IIdentifiable> isWcdmaRrcConnectionSetup = msg => msg.IsMessage(MessageIdentity.WcdmaRrcConnectionSetup);
    private static Predicate<IIdentifiable> IsRrcCellUpdateConfirm = msg => msg.IsMessage(MessageIdentity.WcdmaRrcCellUpdateConfirm);
    private static Predicate<IIdentifiable> IsTransportChannelReconfiguration = msg => msg.IsMessage(MessageIdentity.WcdmaTransportChannelReconfiguration);

    /// <summary>
    /// Mapping from uplink radio link to BLER target.
    /// </summary>
    private IReadOnlyDictionary<byte, sbyte> blerTargetMap;

    /// <summary>
    /// Latest WcdmaTransportChannelDownlinkIdentity
    /// </summary>
    private WcdmaTransportChannelDownlinkIdentity latestWcdmaTransportChannelDownlinkIdentity;

    /// <summary>
    /// Flag indicating whether the final compose should be dispatched to the client.
    /// </summary>
    private bool updateOnFinalCompose;


    /// <inheritdoc />
    protected override IComposerTask OnActivate()
    {
      // Each receive task pairs a predicate with the handler that gets the matching input as its
      // typed class; the handlers only update state, and output comes later from OnFinalCompose2
      // or from CreateOutOfContext.
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<RadioBearerSetup>(IsWcdmaRadioBearerSetup, OnRadioBearerSetup),
        ComposerTaskBuilder.Receive<RadioBearerRelease>(isWcdmaRadioBearerRelease, OnRadioBearerRelease),
        ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(IsRadioBearerReconfiguration, OnRadioBearerReconfiguration),
        ComposerTaskBuilder.Receive<RrcConnectionSetup>(isWcdmaRrcConnectionSetup, OnRrcConnectionSetup),
        ComposerTaskBuilder.Receive<CellUpdateConfirm>(IsRrcCellUpdateConfirm, OnCellUpdateConfirm),
        ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(IsTransportChannelReconfiguration, OnTransportChannelReconfiguration),
        ComposerTaskBuilder.Receive<WcdmaTransportChannelDownlinkIdentity>(IsWcdmaTransportChannelDownlinkIdentity, OnWcdmaTransportChannelDownlinkIdentity),
        ComposerTaskBuilder.Receive<EquipmentDisconnect>(IsEquipmentDisconnect, OnEquipmentDisconnect)
      );
    }


    /// <inheritdoc />
    protected override void OnFinalCompose2(IIdentifiable producerInput)
    {
      // The base step runs first, before this composer builds its own list.
      base.OnFinalCompose2(producerInput);

      // A list is built only when a new map or downlink identity has arrived since the last final
      // compose and the latest identity is present and in context.
      if (updateOnFinalCompose && Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaTransportChannelDownlinkIdentity))
      {
        var newEntries = new List<PercentageValue>();
        // One entry per byte of the identity's value, in the same order, so the output list lines
        // up with the downlink channel list.
        foreach (byte uplinkRadioLink in latestWcdmaTransportChannelDownlinkIdentity.Value)
        {
          sbyte blerTarget;
          // A channel missing from the map, or no map yet, yields InvalidValue instead of being
          // dropped, keeping positions aligned; channels {1, 5} with map {1: -20} give [1 %,
          // invalid].
          if (blerTargetMap != null && blerTargetMap.TryGetValue(uplinkRadioLink, out blerTarget))
            newEntries.Add(ConvertToPercent(blerTarget));
          else
            newEntries.Add(PercentageValue.InvalidValue);
        }

        // The list is stamped with the time of the input that triggered this final compose.
        CreateIfChanged(producerInput.UtcTime, newEntries);
      }

      // Cleared on every path, including when the identity is missing or out of context, so the
      // same inputs are not composed again on the next final compose.
      updateOnFinalCompose = false;
    }

    /// <inheritdoc />
    protected override Domain.Refinement.IComposer OnCreateDefault()
    {
      // A new instance starts with no map, no stored identity and the flag cleared.
      return new WcdmaTransportChannelBlockErrorRateTargetComposer();
    }

    /// <summary>
    /// Converts a raw value to a percent value.
    /// </summary>
    private static PercentageValue ConvertToPercent(sbyte rawBlerTarget)
    {
      // The raw value counts tenths of a decade: 10^(raw/10) as a fraction, times 100. Raw -20
      // gives 100 * 10^-2 = 1 %, -10 gives 10 %, 0 gives 100 %; dividing by 10.0 keeps a value
      // such as -15 (about 3.16 %) from being cut down by integer division.
      double percentValue = 100 * Math.Pow(10, rawBlerTarget / 10.0);
      return new PercentageValue(percentValue, Unit.percent);
    }

    /// <summary>
    /// Maps and sets the target map.
    /// </summary>
    private void HandleMap(IReadOnlyDictionary<byte, sbyte> map)
    {
      // Null or empty maps are ignored, so a message without BLER targets keeps the previous map
      // and does not trigger a new output.
      if (map != null && map.Count > 0)
      {
        blerTargetMap = map;
        updateOnFinalCompose = true;
      }
    }

    /// <summary>
    /// Handle for RadioBearerSetup.
    /// </summary>
    private void OnRadioBearerSetup(RadioBearerSetup msg)
    {
      // A message that fails to decode is skipped and leaves the stored map and flag unchanged.
      if (!msg.TryDecodeMessage())
        return;

      // The map comes from the extension class for this message type; the other RRC handlers below
      // follow the same decode-then-HandleMap pattern.
      HandleMap(ExtendsRrcRadioBearerSetup.GetBlerTargetMap(msg));
    }

    /// <summary>
    /// Handle for RadioBearerRelease.
    /// </summary>
    private void OnRadioBearerRelease(RadioBearerRelease msg)
    {
      if (!msg.TryDecodeMessage())
        return;

      HandleMap(ExtendsRrcRadioBearerRelease.GetBlerTargetMap(msg));
    }

    /// <summary>
    /// Handle for RadioBearerReconfiguration.
    /// </summary>
    private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
    {
      if (!msg.TryDecodeMessage())
        return;

      HandleMap(ExtendsRrcRadioBearerReconfiguration.GetBlerTargetMap(msg));
    }

    /// <summary>
    /// Handle for RrcConnectionSetup.
    /// </summary>
    private void OnRrcConnectionSetup(RrcConnectionSetup msg)
    {
      if (!msg.TryDecodeMessage())
        return;

      HandleMap(ExtendsRrcConnectionSetup.GetBlerTargetMap(msg));
    }

    /// <summary>
    /// Handle for CellUpdateConfirm.
    /// </summary>
    private void OnCellUpdateConfirm(CellUpdateConfirm msg)
    {
      if (!msg.TryDecodeMessage())
        return;

      HandleMap(ExtendsRrcCellUpdateConfirm.GetBlerTargetMap(msg));
    }

    /// <summary>
    /// Handle for TransportChannelReconfiguration.
    /// </summary>
    private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
    {
      if (!msg.TryDecodeMessage())
        return;

      HandleMap(ExtendsRrcTransportChannelReconfiguration.GetBlerTargetMap(msg));
    }

    /// <summary>
    /// Handle for WcdmaTransportChannelDownlinkIdentity.
    /// </summary>
    private void OnWcdmaTransportChannelDownlinkIdentity(WcdmaTransportChannelDownlinkIdentity ie)
    {
      // Stored before the context check, so an out-of-context identity also replaces the previous
      // one and blocks output in OnFinalCompose2 until an in-context identity arrives.
      latestWcdmaTransportChannelDownlinkIdentity = ie;

      if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
      {
        // The update flag is not set on this path.
        CreateOutOfContext(ie.UtcTime);
        return;
      }

      // Lets the next final compose rebuild the list even when the map itself has not changed.
      updateOnFinalCompose = true;
    }

    /// <summary>
    /// Handle for EquipmentDisconnect.
    /// </summary>
    private void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      // A disconnect calls CreateOutOfContext at its time but keeps the stored map and identity.
      CreateOutOfContext(ie.UtcTime);
    }
  }
}
