/*
 * Turns LG uplink grant status messages into a PUSCH modulation and coding scheme value.
 * OnActivate adds a receiver for those messages beside the base task. Each message's grants are
 * tallied by MCS, and the most frequent MCS is reported. Output depends on the RRC state that the
 * base class keeps in LatestEpsRrcState; outside the connected state a message is dropped without
 * creating any value.
 */
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LG_DEVICE),
     ComposerDependency(MessageIdentity.LG_LTE_L1_UL_GRANT_DL_ACK_NACK_STATUS_R1)]
    public class EpsPuschModulationCodingSchemeComposer : Shared.EpsPuschModulationCodingSchemeComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive(
                    new System.Predicate<IIdentifiable>(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.LG_LTE_L1_UL_GRANT_DL_ACK_NACK_STATUS_R1)),
                    new ComposerHandler<LGLteL1UlGrantDlAckNackStatusR1>(
                        this.OnLGLteL1UlGrantDlAckNackStatusR1)));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPuschModulationCodingSchemeComposer();
        }

        private void OnLGLteL1UlGrantDlAckNackStatusR1(LGLteL1UlGrantDlAckNackStatusR1 msg)
        {
            // Only continue to decode if we are in connected state
            if (
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsRrcState)
                && this.LatestEpsRrcState.Value == EpsRrcStateValue.Connected)
            {
                if (msg.TryDecodeMessage())
                {
                    // Count occurences of all applicable MCS values
                    var mcsValues = new int[32];
                    foreach (var grantinfo in msg.UlGrantInfo)
                    {
                        // A grant is counted when its resource block assignment is 65535 or its
                        // RNTI type is C-RNTI; either condition alone is enough.
                        if (
                            grantinfo.ResourceBlockAssignment == 65535
                            || grantinfo.RntiType == RntiType2.CRnti)
                        {
                            byte mcs = grantinfo.Mcs;
                            // Indices 0 to 31 fit the tally array, so larger MCS values are
                            // skipped and never index past its end.
                            if (mcs <= 31)
                            {
                                mcsValues[mcs]++;
                            }
                        }
                    }

                    // Find the most common MCS value and set this as the value
                    var maximumCount = mcsValues.Max();
                    // IndexOf returns the first index holding the maximum, so ties go to the
                    // lowest MCS: grants with MCS 20, 10, 20, 10 yield 10. A zero maximum means no
                    // grant was counted.
                    byte? mcsValue = maximumCount > 0 ? (byte?)mcsValues.ToList().IndexOf(maximumCount) : null;
                    // With no counted grant the value is marked out of context; otherwise
                    // CreateIfChanged receives the winning MCS.
                    if (mcsValue == null)
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                    else
                    {
                        base.CreateIfChanged(msg.UtcTime, (byte)mcsValue);
                    }
                }
            }
        }
    }
}
