/*
 * Converts HS-SCCH data messages into PDSCH code usage input for one carrier with one stream.
 * Every list entry counts toward the total, but codes are added only for entries addressed to the
 * serving H-RNTI with the CRC flag set. Nothing is emitted outside an HSPA session, on a decode
 * failure, or for an empty list.
 */
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Hspa.CodeUsageInformation;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency(MessageIdentity.TvpHsScchData)]
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA)]
    public class HspaPdschCodeUsageComposer : Shared.HspaPdschCodeUsageComposer
    {
        /// <summary>
        /// Entry field values that mark an entry as using the serving H-RNTI and as having its CRC
        /// flag set.
        /// </summary>
        private const int ServingHrntiBitField = 1;
        private const int CrcFlagSet = 1;

        /// <summary>
        /// Overrides base.OnActivate().
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpHsScchData>(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpHsScchData), OnTvpHsScchData));
        }

        /// <summary>
        /// Overrides base.OnCreateDefault().
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaPdschCodeUsageComposer();
        }

        private void OnTvpHsScchData(TvpHsScchData msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext())
            {
                if (msg.TryDecodeMessage())
                {
                    HspaPdschCodeUsageCurrentComposerInput input = new HspaPdschCodeUsageCurrentComposerInput();
                    CarrierInfo carrierInfo = new CarrierInfo();
                    StreamInfo streamInfo = new StreamInfo();

                    // The total counts every entry, including entries whose codes are not added
                    // below.
                    streamInfo.TotalCodeCount = msg.SF_BitFieldList.Count;

                    carrierInfo.StreamData.Add(streamInfo);
                    input.CarrierData.Add(carrierInfo);

                    foreach (var item in msg.SF_BitFieldList)
                    {
                        bool HRNTI_BitField = item.HRNTI_BitField == ServingHrntiBitField;
                        // The CRC flag only counts when the H-RNTI test also passed, so an entry
                        // with CRC set but a non-serving H-RNTI adds no codes.
                        bool CRCFlag = HRNTI_BitField && item.CRCFlag == CrcFlagSet;
                        // The code count is computed from the code group and offset indicators for
                        // every entry, but only applied when the entry passes both checks.
                        byte codeCount = HspaPdschCodeUsageCurrent.CalculateNumberOfCodes(item.CodeGroupInd, (int)item.CodeOffsetInd);

                        if (CRCFlag)
                        {
                            HspaPdschCodeUsageCurrent.AddCodeCount(codeCount, streamInfo);
                        }
                    }

                    // An empty list produces no output at all, not out-of-context.
                    if (msg.SF_BitFieldList.Count > 0)
                    {
                        Create(msg.UtcTime, input);
                    }
                }
            }
        }
    }
}
