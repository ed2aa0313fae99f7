/*
 * Builds this plugin's reduction filters from the QualcommDataReduction settings when the provider
 * activates. Each setting's name is resolved to a message identity, first through the
 * resource-keyed ConfigEntryTable and then by parsing the name as a MessageIdentity member. Its
 * integer value is read as a delay in milliseconds. A positive delay registers a TimeEvaluator for
 * that identity on one shared MessageFilter. A negative delay on the PDSCH demapper configuration
 * entry instead adds the aggregating filter for that message type.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Evaluator;
using NORRIRA.DataReduction.Filter;
using NORRIRA.DataReduction.Qualcomm.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataReduction.Qualcomm
{
   /// <summary>
   /// Reduction provider whose per-message filtering is driven entirely by configuration settings
   /// rather than fixed rules.
   /// </summary>
   [ProducerIdentity(ProducerIdentity.DataReductionQualcomm)]
   public class ConfigurableReductionProvider : ReductionProvider
   {
      /// <summary>
      /// Maps setting names, as held in the resource strings, to message identities whose enum
      /// member names differ from those setting names; filled once by the static constructor.
      /// </summary>
      private static readonly Dictionary<string, MessageIdentity> ConfigEntryTable;

      #region public template methods

      /// <summary>
      /// Passes the Unity container to the base provider; all filter setup waits until OnActivate.
      /// </summary>
      public ConfigurableReductionProvider( IUnityContainer container ) : base( container )
      {
      }
      /// <summary>
      /// Walks every settings property once, so each configured message type gets at most one
      /// evaluator on the single MessageFilter created here.
      /// </summary>
      protected override void OnActivate()
      {
          // One MessageFilter instance is shared by all entries, so every time-based reduction
          // lives on this single filter.
          MessageFilter messageFilter = AddFilter<MessageFilter>();
          var reductionDefinition = new Settings.QualcommDataReduction();
          int searcherAndFinger = reductionDefinition.SearcherAndFinger_0x102D;
          var settings = reductionDefinition.PropertyValues;
          foreach( var item in settings )
          {
              var setting = (SettingsPropertyValue)item;
              // Unresolvable names only produce a trace warning, so a bad entry is skipped rather
              // than stopping activation.
              var identity = LookupMessageIdentity( setting );
              var delay = ExtractReductionDelayTime( setting );
              // A negative value on the demapper entry selects aggregation instead of time
              // reduction; since the check below needs a positive delay, that entry gets no
              // TimeEvaluator.
              if( identity == MessageIdentity.LtePdschDemapperCfgLogPacket && delay < 0 )
              {
                  AddFilter<QualcommPdschDemapperConfigurationAggregator>();
              }
              // A zero delay, or any negative delay on another message type, adds nothing, so that
              // type passes through unreduced.
              if( identity != MessageIdentity.Undefined && delay > 0 )
              {
                  // The delay is taken as milliseconds, e.g. a value of 500 gives a span of 0.5
                  // seconds for the TimeEvaluator.
                  TimeSpan span = new TimeSpan( 0, 0, 0, 0, delay );
                  messageFilter.Add( identity, new Evaluator.TimeEvaluator( span ) );
              }
          }
      }
      #endregion

      /// <summary>
      /// Tries the explicit table first, then falls back to parsing the setting name as a
      /// MessageIdentity member, so settings named exactly like the enum members need no table
      /// entry.
      /// </summary>
      private static MessageIdentity LookupMessageIdentity( SettingsPropertyValue propertyValue )
      {
          var setting = propertyValue.Name;
          MessageIdentity result = LookupMessageFromConfigEntry( setting );
          // Enum.TryParse is only reached when the table misses; on failure it leaves the enum's
          // default value in result, and that value is what gets returned after the warning.
          if( result == MessageIdentity.Undefined && !Enum.TryParse( setting, out result ) )
          {
              Tracer.Write( TraceCategory.Plugin, TraceEventType.Warning, Resources.MessageIdNotFoundInReductionDefinition, setting );
          }
          return result;
      }

      /// <summary>
      /// Unboxes the setting value directly, so a setting whose stored type is not int throws
      /// InvalidCastException during activation.
      /// </summary>
      private static int ExtractReductionDelayTime( SettingsPropertyValue propertyValue )
      {
          return (int)propertyValue.PropertyValue;
      }

      /// <summary>
      /// A missing key yields Undefined, which LookupMessageIdentity treats as the signal to try
      /// parsing the name instead.
      /// </summary>
      private static MessageIdentity LookupMessageFromConfigEntry( string configEntry )
      {
          return ConfigEntryTable.TryGetValue( configEntry, out var result ) ? result : MessageIdentity.Undefined;
      }

      /// <summary>
      /// Builds the lookup table once per type; the collection initializer throws on any duplicate
      /// key, so two resource strings with the same text would fail type initialization.
      /// </summary>
      static ConfigurableReductionProvider()
      {
          ConfigEntryTable = new Dictionary<string, MessageIdentity>
          {
              { Resources.SearcherAndFinger, MessageIdentity.LogPacketSearcherAndFinger },
              { Resources.SearcherAndFingerInfoVer2, MessageIdentity.LogPacketSearcherAndFingerInfoVer2 },
              { Resources.SrchTngGeneralStatus, MessageIdentity.LogPacketTngSrchGeneralStatus },
              { Resources.EvdoPower, MessageIdentity.LogPacketEvdoPower },
              { Resources.EvdoRevARMac3PacketInfo, MessageIdentity.LogPacketEvdoRevMac3PacketInfo },
              { Resources.EvdoFingerVer2, MessageIdentity.LogPacketEvdoFingerVer2 },
              { Resources.EvdoPilotSetsVer2, MessageIdentity.LogPacketEvdoPilotSetsVer2 },
              { Resources.EvdoArqEffectiveReceiveRate, MessageIdentity.LogPacketEvdoArqEffectiveReceiveRate },
              { Resources.EvdoReverseActivityBitsBuffer, MessageIdentity.LogPacketEvdoReverseActivityBitsBuffer },
              { Resources.EvdoAirLinkSummary, MessageIdentity.LogPacketEvdoAirLinkSummary },
              { Resources.EvdoDataRateControlChannelArqBufferVer2, MessageIdentity.LogPacketEvdoDataRateControlChannelArqBufferVer2 },
              { Resources.ListSearchVersion2, MessageIdentity.LogPacketListSearchVersion2 },
              { Resources.ListSearchVersion2B, MessageIdentity.LogPacketListSearchVersion2B },
              { Resources.ListSearchVersion2C, MessageIdentity.LogPacketListSearchVersion2C },
              { Resources.ListSearchVersion3, MessageIdentity.LogPacketListSearchVersion3 },
              { Resources.ListSearchVersion5, MessageIdentity.LogPacketListSearchVersion5 },
              { Resources.PnPacket, MessageIdentity.LogPacketPn },
              { Resources.WcdmaPnSearchLogPacketEdition2, MessageIdentity.LogPacketWcdmaPnSearchLogPacketEdition2 },
              { Resources.OptimizedExtendedMessage, MessageIdentity.LogPacketOptimizedExtendedMessage },
              { Resources.Agc, MessageIdentity.LogPacketAgc },
              { Resources.AgcNew, MessageIdentity.LogPacketAgcNew },
              { Resources.AgcVersion2, MessageIdentity.LogPacketAgcVersion2 },
              { Resources.AgcVersion3, MessageIdentity.LogPacketAgcVersion3 },
              { Resources.WcdmaAgcEdition2, MessageIdentity.LogPacketWcdmaAgcEdition2 },
              { Resources.LteMl1ServingCellMeasurementResultLogPacket, MessageIdentity.LteMl1ServingCellMeasurmentResBeamformingVer2 },
              { Resources.LteMl1ConnectedModeNeighborMeasRequestResponseLogPacket, MessageIdentity.LteMl1ConnectedModeNeighborMeasRequestResponse },
              { Resources.LteServingCellMeasurementsAndEvaluation, MessageIdentity.LteRrcConnectedModeMeasurementStatusVer2 },
              { Resources.LteConnectedModeLteIntraFrequencyMeasurementResults, MessageIdentity.LteConnectedModeLteIntraFrequencyMeasurement },
              { Resources.LteLl1NeighborCellMeasurementsAndTracking, MessageIdentity.LteL1NghCellMeasAndTrackingVer3 },
              { Resources.LteLlServingCellFrameTiming, MessageIdentity.LteSchClockstLogPacket },
              { Resources.LteAgcTxPowerReport, MessageIdentity.LteTxPowerReport },
              { Resources.LteLl1ServingCellMeasurementResults, MessageIdentity.LteMl1ServingCellMeasurementResult },
              { Resources.LteLl1SssResults, MessageIdentity.L1SssResReport },
              { Resources.LteLl1PssResults, MessageIdentity.LteL1PssResults },
              { Resources.LteLl1AgcReport, MessageIdentity.LteL1AgcReport },
              { Resources.LteLlPuschTxReport, MessageIdentity.LtePuschTxReport },
              { Resources.LteLlPucchCsfLog, MessageIdentity.LtePucchCsfLog },
              { Resources.LteLlPuschCsfLog, MessageIdentity.LtePuschCsfLog },
              { Resources.LtePdschStatIndication, MessageIdentity.LtePdschStatIndication },
              { Resources.LteDciInformationReport, MessageIdentity.LteDci },
              { Resources.LteGmTxReport, MessageIdentity.LteUlGmTxReport },
              { Resources.LteUplinkPktBuildIndication, MessageIdentity.LteUlPacketBuildConfirm },
              { Resources.LteLlPucchTxReport, MessageIdentity.LtePucchTxReport },
              { Resources.LteLl1SrsTxReport, MessageIdentity.LteSrsTxReport },
              { Resources.LteLlPcfichDecodingResults, MessageIdentity.LtePcfichDciReport },
              { Resources.LteLlPhichDecodingResult, MessageIdentity.LtePhichDciReport },
              { Resources.LteLlPdschDemapperConfiguration, MessageIdentity.LtePdschDemapperCfgLogPacket },
              { Resources.CdmaActiveSet, MessageIdentity.LogPacketCdmaActiveSet },
              { Resources.EvdoAccessAttempt, MessageIdentity.LogPacketEvdoAccessAttempt },
              { Resources.EvdoActiveSetPilot, MessageIdentity.LogPacketEvdoActiveSetPilot },
              { Resources.EvdoConnectionAttempt, MessageIdentity.LogPacketEvdoConnectionAttempt },
              { Resources.EvdoConnectionRelease, MessageIdentity.LogPacketEvdoConnectionRelease },
              { Resources.EvdoDrcArqDscbuffer, MessageIdentity.LogPacketEvdoDrcArqDscbuffer },
              { Resources.EvdoFwdlinkpktheaderinfo, MessageIdentity.LogPacketEvdoFwdlinkpktheaderinfo },
              { Resources.EvdoRevamufwdstats, MessageIdentity.LogPacketEvdoRevamufwdstats },
              { Resources.EvdoRevarabupdateinfo, MessageIdentity.LogPacketEvdoRevarabupdateinfo },
              { Resources.EvdoRevarlpktstatus, MessageIdentity.LogPacketEvdoRevarlpktstatus },
              { Resources.EvdoRevasufwdstats, MessageIdentity.LogPacketEvdoRevasufwdstats },
              { Resources.EvdoReverseActivityBits, MessageIdentity.LogPacketEvdoReverseActivityBits },
              { Resources.EvdoRlpStatistics, MessageIdentity.LogPacketEvdoRlpStatistics },
              { Resources.EvdoState, MessageIdentity.LogPacketEvdoState },
              { Resources.EvdoTrafficChannelAssignment, MessageIdentity.LogPacketEvdoTrafficChannelAssignment },
              { Resources.IS2000StatusResponse, MessageIdentity.LogPacketIS2000StatusResponse },
              { Resources.LteMacRachAttempt, MessageIdentity.LteRachReport },
              { Resources.LteMl1DownlinkCommonConfiguration, MessageIdentity.LteDownlinkCommonChannelCfg },
              { Resources.LteMl1DownlinkDedicatedConfiguration, MessageIdentity.LteDownlinkDedicatedChannelCfg },
              { Resources.LteNasEmmState, MessageIdentity.LogPacketLteNasEmmState },
              { Resources.LteRrcServingCellInformation, MessageIdentity.LteRrcServingCellInformation },
              { Resources.PhoneStateResponse, MessageIdentity.PhoneState }
          };
      }
   }
}
