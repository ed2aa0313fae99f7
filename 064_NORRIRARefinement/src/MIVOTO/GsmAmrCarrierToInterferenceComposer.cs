/*
 * Turns downlink AMR block vectors into a carrier-to-interference average, minimum and maximum,
 * each divided by 8 and rounded half up. All three are marked out of context when the vector is
 * out of context, is on the wrong timeslot, or has no usable items. They are also marked out of
 * context whenever an MPH channel report decodes.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Emp)]
    [ComposerDependency(Dependency.GsmVectorDownlink)]
    [ComposerDependency(Dependency.UmtsEecReport)]
    [ComposerDependency(Dependency.InformationElementGsmAmrBlockDownlinkVector)]
    public class GsmAmrCarrierToInterferenceComposer : NORRIRA.InformationElement.GsmAmrCarrierToInterferenceComposer
    {
        public GsmAmrCarrierToInterferenceComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // No base task is included, so only these two inputs drive output.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GsmAmrBlockDownlinkVector>(ie => ie.IsInformationElement(Dependency.InformationElementGsmAmrBlockDownlinkVector), OnGsmAmrBlockDownlinkVector),
                ComposerTaskBuilder.Receive<TvpMphChannelReport>(msg => msg.IsMessage(Dependency.UmtsEecReport), OnTvpMphChannelReport));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmAmrCarrierToInterferenceComposer();
        }

        void OnGsmAmrBlockDownlinkVector(GsmAmrBlockDownlinkVector ie)
        {
            if (!ie.InContext)
            {
                CreateGsmAmrCarrierToInterferenceOutOfContext(ie.UtcTime);
                CreateGsmAmrCarrierToInterferenceMinOutOfContext(ie.UtcTime);
                CreateGsmAmrCarrierToInterferenceMaxOutOfContext(ie.UtcTime);
                return;
            }
            if (!ie.Value.CorrectTimeslot)
            {
                CreateGsmAmrCarrierToInterferenceOutOfContext(ie.UtcTime);
                CreateGsmAmrCarrierToInterferenceMinOutOfContext(ie.UtcTime);
                CreateGsmAmrCarrierToInterferenceMaxOutOfContext(ie.UtcTime);
                return;
            }
            GsmAmrBlockDownlinkVectorValue vec = ie.Value;
            int sum = 0;
            int count = 0;
            // -1 marks min and max as unset until the first accepted item replaces them.
            int min = -1;
            int max = -1;
            foreach (GsmAmrBlockDownlinkItem item in vec.Items)
            {
                // Items with AmrCi of 253 or more, and items without a sent radio block, do not
                // count toward sum, count, min or max.
                if (item.AmrCi >= 253)
                {
                    continue;
                }
                if (!item.SentRadioBlock)
                {
                    continue;
                }
                sum += item.AmrCi;
                count++;
                if (min == -1)
                {
                    min = item.AmrCi;
                }
                else
                {
                    min = Math.Min(min, item.AmrCi);
                }

                if (max == -1)
                {
                    max = item.AmrCi;
                }
                else
                {
                    max = Math.Max(max, item.AmrCi);
                }
            }
            // Reached when every item was skipped or the list is empty, which also avoids dividing
            // by zero.
            if (count <= 0)
            {
                CreateGsmAmrCarrierToInterferenceOutOfContext(ie.UtcTime);
                CreateGsmAmrCarrierToInterferenceMinOutOfContext(ie.UtcTime);
                CreateGsmAmrCarrierToInterferenceMaxOutOfContext(ie.UtcTime);
                return;
            }
            double val = ((double)sum) / count;
            // For example, sum 100 over count 3 gives 33.33, /8 is 4.17, +0.5 truncates to 4. A
            // min of 20 gives 2.5+0.5, which is 3. Min and max divide by 8.0 so integer division
            // does not drop the fraction before rounding.
            CreateGsmAmrCarrierToInterference(ie.UtcTime, (int)(val / 8 + 0.5));
            CreateGsmAmrCarrierToInterferenceMin(ie.UtcTime, (int)(min / 8.0 + 0.5));
            CreateGsmAmrCarrierToInterferenceMax(ie.UtcTime, (int)(max / 8.0 + 0.5));
        }

        void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Every decoded MPH report clears all three values, whatever parts it carries.
            CreateGsmAmrCarrierToInterferenceOutOfContext(msg.UtcTime);
            CreateGsmAmrCarrierToInterferenceMinOutOfContext(msg.UtcTime);
            CreateGsmAmrCarrierToInterferenceMaxOutOfContext(msg.UtcTime);
        }
    }
}
