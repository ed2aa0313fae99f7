/*
 * Turns HiSilicon downlink physical throughput reports into PDSCH throughput values per codeword,
 * in kbps. OnActivate joins five message types and the base class's shared task into one choice
 * task. The two request messages only update the reporting period kept in
 * messageReportingPeriodInMs. The three information messages divide each codeword's bit count by
 * that period and pass a key-to-throughput dictionary to Create. Because the period is shared
 * state, each report is scaled by the last request decoded, or by the 1000 ms default if no
 * request has been seen.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1306:FieldNamesMustBeginWithLowerCaseLetter", Justification = "Reviewed. Suppression is OK here.")]
    /// <summary>
    /// Collects the EPS PDSCH physical DL bit throughput information.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency((MessageIdentity)MessageIdentity.HiSiliconLteDlThroughputRequest)]
    [ComposerDependency((MessageIdentity)MessageIdentity.HisiPhyDlThroughputInfoReq)]
    [ComposerDependency((MessageIdentity)MessageIdentity.PhyDlThroughputInfoInd)]
    [ComposerDependency((MessageIdentity)MessageIdentity.HiSiliconLteDlThroughputInformation)]
    [ComposerDependency((MessageIdentity)MessageIdentity.CIDHiSiliconLteDlThroughputInformationCa)]
    public class EpsPdschPhysicalThroughputPerCodewordComposer : NORRIRA.Refinement.Shared.EpsPdschPhysicalThroughputPerCodewordComposer
    {
        /// <summary>
        /// Length of one reporting interval in milliseconds. Bits divided by milliseconds equals
        /// kbit/s, which is why every Throughput below is tagged Unit.Kbps. Only the two request
        /// handlers write this field; all three information handlers read it.
        /// </summary>
        private ushort messageReportingPeriodInMs;

        public EpsPdschPhysicalThroughputPerCodewordComposer()
            : base()
        {
            // Until a request supplies a period, bit counts are treated as totals over one second,
            // so 2,000,000 bits become 2000 kbps.
            this.messageReportingPeriodInMs = 1000;
        }

        protected override IComposerTask OnActivate()
        {
            // Each Receive accepts a message only when its type matches and IsMessage confirms the
            // identity; SharedComposerTask is kept as the last alternative of the choice.
            return ComposerTaskBuilder.Choice(
              ComposerTaskBuilder.Receive<HiSiliconPhyDlThroughputInfo>(msg =>
                {
                    return msg.IsMessage(MessageIdentity.PhyDlThroughputInfoInd);
                },
                OnPhyDlThroughputInfo),
              ComposerTaskBuilder.Receive<HiSiliconPhyDlThroughputInfoRequest>(msg =>
              {
                  return msg.IsMessage(MessageIdentity.HisiPhyDlThroughputInfoReq);
              },
                OnPhyDlThroughputInfoRequest),
              ComposerTaskBuilder.Receive<HiSiliconLteDlThroughputInformation>(msg =>
                {
                    return msg.IsMessage(MessageIdentity.HiSiliconLteDlThroughputInformation);
                },
                OnLteDlThroughputInformation),
              ComposerTaskBuilder.Receive<HiSiliconLteDlThroughputInformationCa>(msg =>
              {
                  return msg.IsMessage(MessageIdentity.CIDHiSiliconLteDlThroughputInformationCa);
              },
                OnLteDlThroughputInformationCa),
               ComposerTaskBuilder.Receive<HiSiliconLteDlThroughputRequest>(msg =>
               {
                    return msg.IsMessage(MessageIdentity.HiSiliconLteDlThroughputRequest);
               },
                OnLteDlThroughputRequest),
              this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            // A new instance starts again from the 1000 ms default, not from any period this
            // instance has learned.
            return new EpsPdschPhysicalThroughputPerCodewordComposer();
        }

        private void OnPhyDlThroughputInfo(HiSiliconPhyDlThroughputInfo msg)
        {
            // A message that fails to decode is dropped without creating anything.
            if (msg.TryDecodeMessage())
            {
                // Non-CA reports use the plain keys 0 and 1 for the two codewords, while the CA
                // handler derives its keys from the carrier and the codeword.
                Dictionary<int, Throughput> throughputPerCodewordDictionary = new Dictionary<int, Throughput>();

                // The cast to double makes the division fractional, so 1500 bits over 1000 ms
                // gives 1.5 kbps, not 1.
                throughputPerCodewordDictionary.Add(
                  0,
                  new Throughput((double)msg.Cw0TotalBitNum / this.messageReportingPeriodInMs, Unit.Kbps));

                throughputPerCodewordDictionary.Add(
                  1,
                  new Throughput((double)msg.Cw1TotalBitNum / this.messageReportingPeriodInMs, Unit.Kbps));

                this.Create(msg.UtcTime, throughputPerCodewordDictionary);
            }
        }

        private void OnPhyDlThroughputInfoRequest(HiSiliconPhyDlThroughputInfoRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only stores the period, which applies to information messages decoded after this
                // one; values already created are not rescaled.
                this.messageReportingPeriodInMs = msg.ReportPeriod;
            }
        }

        private void OnLteDlThroughputInformation(HiSiliconLteDlThroughputInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                Dictionary<int, Throughput> throughputPerCodewordDictionary = new Dictionary<int, Throughput>();

                throughputPerCodewordDictionary.Add(
                  0,
                  new Throughput(
                    (double)msg.DlThroughputInformation.CW0TotalBitNum / this.messageReportingPeriodInMs,
                    Unit.Kbps));

                throughputPerCodewordDictionary.Add(
                  1,
                  new Throughput(
                    (double)msg.DlThroughputInformation.CW1TotalBitNum / this.messageReportingPeriodInMs,
                    Unit.Kbps));

                this.Create(msg.UtcTime, throughputPerCodewordDictionary);
            }
        }

        private void OnLteDlThroughputInformationCa(HiSiliconLteDlThroughputInformationCa msg)
        {
            if (msg.TryDecodeMessage())
            {
                Dictionary<int, Throughput> throughputPerCodewordDictionary = new Dictionary<int, Throughput>();

                // The loop index also gives the carrier's position, so a carrier keeps the
                // coordinate of its slot in the list even when earlier slots are skipped as
                // invalid.
                for (int i = 0; i < msg.DlThroughputInformationCa.DlThroughhputInfoCa.Count; i++)
                {
                    var carrierInfo = msg.DlThroughputInformationCa.DlThroughhputInfoCa[i];

                    // Skip non-valid carrier info sets
                    if (carrierInfo.IsCarrierValid != IsCarrierValid.CarrierValid)
                    {
                        continue;
                    }

                    // The carrier coordinate is 1-based (i + 1) and the codeword coordinate is 0
                    // or 1; the descriptor folds the pair into the single integer key the
                    // dictionary uses.
                    int key = EpsPdschPhysicalThroughputPerCodewordDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, 0);
                    throughputPerCodewordDictionary.Add(
                      key,
                      new Throughput(
                        (double)carrierInfo.CW0TotalBitNum / this.messageReportingPeriodInMs,
                        Unit.Kbps));

                    key = EpsPdschPhysicalThroughputPerCodewordDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, 1);
                    throughputPerCodewordDictionary.Add(
                      key,
                      new Throughput(
                        (double)carrierInfo.CW1TotalBitNum / this.messageReportingPeriodInMs,
                        Unit.Kbps));
                }

                // If the carrier list was empty or every carrier was invalid, no throughput is
                // created and only CreateOutOfContext is called with the message time.
                if (throughputPerCodewordDictionary.Count > 0)
                {
                    this.Create(msg.UtcTime, throughputPerCodewordDictionary);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnLteDlThroughputRequest(HiSiliconLteDlThroughputRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Same effect as the PHY request handler: whichever of the two request types is
                // decoded last sets the period for later reports.
                this.messageReportingPeriodInMs = msg.ReportPeriod;
            }
        }
    }
}
