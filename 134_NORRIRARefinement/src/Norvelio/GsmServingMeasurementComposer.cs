/*
 * Builds GSM serving cell measurements from two vendor messages. Radio information feeds signal
 * strength and the C1, C2, C31 and C32 reselection values. Dedicated measurement information feeds
 * full and sub signal strength plus full and sub receive quality. OnActivate puts a Receive task
 * for each message ahead of the inherited common task and combines them with Choice. Both handlers
 * decode first and do nothing if decoding fails or the optional element is null. Signal strength
 * is applied through the UpdateServingSignalStrength methods, while the other quantities are
 * created as records stamped with the message time.
 */
using ComposerTaskBuilder = NORRIRA.Refinement.Composer.ComposerTaskBuilder;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Norvelio;

namespace NORRIRA.Refinement.Norvelio
{
    /// <summary>
    /// Norvelio variant of the GSM serving measurement composer. It is fed by radio information and
    /// dedicated measurement messages.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.TestModel)]
    [ComposerDependency(MessageIdentity.NorvelioGsmServingCellRadioInformation)]
    [ComposerDependency(MessageIdentity.NorvelioGsmDedicatedMeasurementInformation)]
    public class GsmServingMeasurementComposer : NORRIRA.Refinement.Shared.GsmServingMeasurementComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The two vendor Receive tasks take the first slots and the inherited common task the
            // last; Choice combines all three into one task.
            IComposerTask[] tasks = new IComposerTask[3];
            tasks[0] = ComposerTaskBuilder.Receive<NorvelioGsmServingCellRadioInformation>(msg =>
            {
                return msg.IsMessage(MessageIdentity.NorvelioGsmServingCellRadioInformation);
            }, this.OnGsmServingCellRadioInformationMessage);
            tasks[1] = ComposerTaskBuilder.Receive<NorvelioGsmDedicatedMeasurementInformation>(msg =>
            {
                return msg.IsMessage(MessageIdentity.NorvelioGsmDedicatedMeasurementInformation);
            }, this.OnGsmDedicatedMeasurementInformationMessage);
            tasks[2] = this.BaseCommonComposerTask;

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this Norvelio subclass, so a default instance carries these handlers and not
            // only the shared ones.
            return new GsmServingMeasurementComposer();
        }

        private void OnGsmServingCellRadioInformationMessage(NorvelioGsmServingCellRadioInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeGsmServingCellRadioInformation gsmServingCellRadioInformation = msg.parameters.OptionalGsmServingCellRadioInformation;

                if (gsmServingCellRadioInformation != null)
                {
                    // Signal level from this message is ignored while the inherited latest mode is
                    // InIdle or Hspa. In every other mode the same strength value updates both the
                    // full and the sub slot.
                    if (!(this.LatestMode == ModeValue.InIdle || this.LatestMode == ModeValue.Hspa))
                    {
                        GsmSignalStrength signalStrength = NorvelioUtility.CreateSignalStrength(gsmServingCellRadioInformation.ServingSignalLevel);
                        this.UpdateServingSignalStrengthFull(signalStrength);
                        this.UpdateServingSignalStrengthSub(signalStrength);
                    }

                    // C1 is created on every decoded message with the element present. C2, C31 and
                    // C32 follow only when their optional sub-elements exist. Each raw value
                    // passes through NorvelioUtility.CreateCellReselectionParameter.
                    this.CreateGsmServingC1(msg.UtcTime, NorvelioUtility.CreateCellReselectionParameter(gsmServingCellRadioInformation.ServingC1));
                    if (gsmServingCellRadioInformation.OptionalC2 != null)
                    {
                        this.CreateGsmServingC2(msg.UtcTime, NorvelioUtility.CreateCellReselectionParameter(gsmServingCellRadioInformation.OptionalC2.ServingC2));
                    }

                    if (gsmServingCellRadioInformation.OptionalC31 != null)
                    {
                        this.CreateGsmServingC31(msg.UtcTime, NorvelioUtility.CreateCellReselectionParameter(gsmServingCellRadioInformation.OptionalC31.ServingC31));
                    }

                    if (gsmServingCellRadioInformation.OptionalC32 != null)
                    {
                        this.CreateGsmServingC32(msg.UtcTime, NorvelioUtility.CreateCellReselectionParameter(gsmServingCellRadioInformation.OptionalC32.ServingC32));
                    }
                }
            }
        }

        private void OnGsmDedicatedMeasurementInformationMessage(NorvelioGsmDedicatedMeasurementInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeGsmDedicatedMeasurementInformation gsmDedicatedMeasurementInformation = msg.parameters.OptionalGsmDedicatedMeasurementInformation;

                if (gsmDedicatedMeasurementInformation != null)
                {
                    // RxLev 255 is the invalid marker. Instead of skipping, the handler pushes
                    // GsmSignalStrength.InvalidValue so the full slot is explicitly marked
                    // invalid. Other values are converted by
                    // NorvelioUtility.CreateSignalStrengthFromRxLev.
                    if (gsmDedicatedMeasurementInformation.RxlevFull != 255)
                    {
                        this.UpdateServingSignalStrengthFull(NorvelioUtility.CreateSignalStrengthFromRxLev(gsmDedicatedMeasurementInformation.RxlevFull));
                    }
                    else
                    {
                        this.UpdateServingSignalStrengthFull(GsmSignalStrength.InvalidValue);
                    }

                    // The same 255 rule is applied independently to the sub measurement, so full
                    // can be valid while sub is invalid, or the reverse.
                    if (gsmDedicatedMeasurementInformation.RxlevSub != 255)
                    {
                        this.UpdateServingSignalStrengthSub(NorvelioUtility.CreateSignalStrengthFromRxLev(gsmDedicatedMeasurementInformation.RxlevSub));
                    }
                    else
                    {
                        this.UpdateServingSignalStrengthSub(GsmSignalStrength.InvalidValue);
                    }

                    // Receive quality has no sentinel check here: both raw RxQual values are
                    // wrapped in GsmRxQuality and recorded at the message time whatever they hold.
                    this.CreateGsmServingRxQualityFull(msg.UtcTime, new GsmRxQuality(gsmDedicatedMeasurementInformation.RxqualFull));
                    this.CreateGsmServingRxQualitySub(msg.UtcTime, new GsmRxQuality(gsmDedicatedMeasurementInformation.RxqualSub));
                }
            }
        }
    }
}
