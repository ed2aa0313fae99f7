/*
 * Declares which producer identities this decoder accepts, which type sits at the root of the
 * message tree it builds, and which other decoder families receive the raw messages it relays. It
 * does not parse any bytes itself. Its three overrides only hand configuration to the inherited
 * Decoder, which reads RootType and RelayedDecodersBaseTypes and calls OnRegisterSupportedItems to
 * fill its table of supported items. To support a further identity, add one AddSupportedItem call
 * to the registration method. Changing the root or relayed types changes where decoded messages
 * are placed and which decoders see the raw data.
 */
namespace NORRIRA.Decoder.Messages.Tup
{
  using System;
  using System.Collections.Generic;
  using NORRIRA.Decoder.Framework.MessageIdentification;

  /// <summary>
  /// Implements the methods for the Message Identification Decoder
  /// </summary>
  public class TupMessageIdentificationDecoder : Decoder
  {
    #region Properties

    /// <summary>
    /// Gets the type of the root message in the decoded message hierarchy
    /// </summary>
    protected override Type RootType
    {
      // The getter has no state and no branches. Every read yields the same Type object, so the
      // base class can read it as often as it needs and always gets an identical answer.
      get
      {
        // TupBaseMessage is the common ancestor for everything this decoder produces. A message
        // type registered under this decoder but not deriving from it would not fit under this
        // root.
        return typeof(TupBaseMessage);
      }
    }

    /// <summary>
    /// Gets the list of message decoders that will receive relayed raw messages
    /// </summary>
    protected override ICollection<Type> RelayedDecodersBaseTypes
    {
      // A fresh list is built on every read instead of being cached in a field. A caller that adds
      // to or clears the returned collection therefore cannot change what the next read returns.
      get
      {
        // The list starts empty and gets exactly one entry below, so the collection always has a
        // count of 1. If the entry were removed, an empty collection would come back and no
        // decoder would be named as a relay target.
        List<Type> relayedDecodersBaseTypes = new List<Type>();

        // The entry is a base type, not a single decoder. As the summary above the property says,
        // it names the decoders that receive relayed raw messages, so the Layer3Message family
        // under the L3 namespace is the one chosen for relay. The type is written fully qualified,
        // so no using directive for that namespace is needed.
        relayedDecodersBaseTypes.Add(typeof(NORRIRA.Decoder.Messages.L3.Layer3Message));

        return relayedDecodersBaseTypes;
      }
    }

    #endregion

    /// <summary>
    /// Registers the Supported Codes
    /// </summary>
    protected override void OnRegisterSupportedItems()
    {
      // Each call registers one member of ProducerIdentity with the base class. Every name in this
      // method appears once. Nothing else decides which inputs this decoder accepts, so an
      // identity that is not listed here is not claimed by this class. The calls are grouped by
      // prefix and family rather than in any required order. The WCDMA Tup entries come first,
      // then the GSM Tup entries, then the generic log entry, then the Tmp entries.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb15DebugText);//4336
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb1RlcAmControl);//4117
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb1RlcAmHeader);//4116
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb1RlcUmHeader);//4118
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb2CpichCellSearch);//4135
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb2Nas);//4133
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb2NasSysInfo);//4134
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb2RrcBcch);//4128
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb2RrcCcch);//4131
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb2RrcDcch);//4130
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb2RrcPcch);//4129
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb2RrcSysInfo);//4132
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb3BlerReport);//4149
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb3LogChannelRlcAmpDuReport);//4150
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb3LogChannelRlcAmsDuReport);//4151
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb3MeasurementReport);//4145
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb3NoServiceMode);//4144
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb3RlcStatusReport);//4147
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb3TfciReport);//4146
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb3TransportChannelStatusReport);//4148
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb4AdditionalEventInfo);//4162
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb4CellReport);//4161
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaLb4RrcStateReport);//4160
      // The WCDMA iframe log entry closes the WCDMA group. It sits apart from the layered WCDMA
      // entries above it but goes through the same registration path.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupWcdmaIframeLog);//65283
      // The GSM Tup entries start here and are grouped by name segment: L2, L3, Pr, Scan, Display,
      // Er, and then the generic log report. The UL and Dl pairs, such as SacchUL and SacchDl, are
      // separate identities, so each direction must be registered on its own.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL2Agch);//277
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL2Bcch);//274
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL2Cbch);//282
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL2Fch);//272
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL2Pch);//275
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL2SacchDl);//279
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL2SacchUL);//278
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL2SdcchFacchDl);//281
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL2SdcchFacchUL);//280
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3AmrRatscch);//345
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3Cbch);//298
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3FacchUL);//299
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3LlcControl);//343
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3LlcData);//344
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3Pdtch);//340
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3PrachUL);//302
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3PtcchDl);//338
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3PtcchUL);//339
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3PxcchOtherDl);//301
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3PxcchOtherUL);//300
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3PxcchPcaUL);//337
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3PxcchPdcbDl);//342
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3PxcchPdcbUL);//341
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3PxcchPpgDl);//336
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3PxcchPsiDl);//303
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3Rach);//292
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3SacchDl);//295
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3SacchUL);//294
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3Sch);//289
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3SdcchFacchUL);//296
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmL3SdcchFacchDl);//297
      // The Pr entries come in related variants: block and burst quality for idle and dedicated
      // mode, and Gen2 forms of cell reselection and measurement. Each variant is a separate
      // identity, so registering one does not cover its sibling.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrBlockQualityDedicatedMode);//308
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrBlockQualityIdleMode);//307
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrBurstQualityDedicatedMode);//311
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrBurstQualityIdleMode);//314
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrCellReselectionCriteria);//310
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrCellReselectionCriteriaGen2);//309
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrCiReport);//358
      // The data protocol entries come in Dl and UL pairs for L2R, Llc, Rlc, Rlp and Sndcp. That
      // makes ten registrations, and all ten are needed to cover both directions of the five
      // protocols.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrDataProtocolL2RDl);//319
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrDataProtocolL2RUl);//318
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrDataProtocolLlcDl);//353
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrDataProtocolLlcUL);//352
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrDataProtocolRlcDl);//355
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrDataProtocolRlcUL);//354
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrDataProtocolRlpDl);//317
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrDataProtocolRlpUL);//316
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrDataProtocolSndcpDl);//357
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrDataProtocolSndcpUL);//356
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrDedicatedMode);//306
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrIdleMode);//305
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrMeasurementGen2);//315
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrNoServiceMode);//304
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrPdchDl);//313
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmPrPdchUL);//312
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmScanBurstSampleRpt);//515
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmScanNeighborRpt);//514
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmScanRpt);//513
      // The GSM iframe log is registered like every other entry. It sits after the Scan entries,
      // next to the display report, rather than at the end of the GSM group.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmIframeLog);//65282
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmDisplayRpt);//1025
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmErAdditionalEventInfo);//323
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmErBaList);//325
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmErCallControlState);//320
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmErCell);//322
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmErChannel);//321
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmErChannelMode);//324
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmErChannelTimingDiff);//330
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmErGmmState);//326
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmErPacketChannel);//329
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmErPdpContext);//328
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmErRrState);//327
      // The GSM generic log report closes the GSM Tup group. The generic iframe log registered
      // next carries no GSM or WCDMA segment in its name.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGsmGenericLogRpt);//65284
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TupGenericIframeLog);//65281
      // From here on the identities use the Tmp prefix rather than Tup. They are still claimed by
      // this same decoder and placed under the same TupBaseMessage root.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpGsmLayer3);//4
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpChannelRequestReport);//5
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpImmediateAssignReport);//6
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpPagingReportOwn);//8
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpPagingReportDummy);//9
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpDedicatedSysInfoReport);//11
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpMeasurementReport);//12
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpPhysicalInfoReport);//13
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpHandoverAccessReport);//14
      // The Ext and Phase2 variants of paging and immediate assignment are separate identities
      // from the plain reports registered just above. Removing one variant drops only that one and
      // leaves the others registered.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpOwnPagingReportExt);//105
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpDummyPagingReportExt);//106
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpSyncReportExt);//112
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpBcchReportPhase2B);//113
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpOwnPagingReportPhase2);//114
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpDummyPagingReportPhase2);//115
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpImmediateAssignReportPhase2);//116
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpGsmDisplayReport);//166
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpGsmStatusReport);//168
      // This is the last registration. Whatever is listed when this method returns is the full set
      // of items that this decoder reports as supported.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TmpBaReport);//203
    }
  }
}
