/*
 * Produces the SNDCP downlink block error rate for the EMP producer from TvpSndcpBitrateRpt
 * messages. It marks the value out of context on equipment disconnect or when the mode becomes
 * inactive or idle. OnActivate offers three receivers, one for each dependency declared on the
 * class. Each handler writes through the inherited Create or CreateOutOfContext, using the input's
 * UtcTime. No fields are held here, so every result comes from the single input.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using Unit = NORRIRA.DataModel.Unit;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;

using NORRIRA.Refinement.EMP;

namespace NORRIRA.Refinement.EMP
{
    /// <summary>
    /// These three dependencies match the three receivers set up in OnActivate.
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnectIe)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.ModeIe)]
    [ComposerDependency(IdentityRepository.MessageIdentity.TvpSndcpBitrateRptMessage)]
    [ComposerProducerIdentity(ProducerIdentity.Emp)]
    public class SndcpBlockErrorRateDownlinkComposer : global::NORRIRA.InformationElement.SndcpBlockErrorRateDownlinkComposer
    {
        /// <summary>
        /// Called when [activate].
        /// </summary>
        /// <returns>The actual ComposerTask.</returns>
        protected override IComposerTask OnActivate()
        {
            // No BaseComposerTask is included, so only these three input types reach this
            // composer.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder
                    .Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnectIe),
                        OnEquipmentDisconnect),
                ComposerTaskBuilder
                    .Receive<Mode>(
                        ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.ModeIe),
                        OnMode),
                ComposerTaskBuilder
                    .Receive<TvpSndcpBitrateRpt>(
                        msg => msg.IsMessage(IdentityRepository.MessageIdentity.TvpSndcpBitrateRptMessage),
                        OnTvpSndcpBitrateRptMessage)
                );
        }

        /// <summary>
        /// Called when create default.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh EMP instance when a default composer is needed.
            return new SndcpBlockErrorRateDownlinkComposer();
        }

        /// <summary>
        /// Called when [TvpSndcpBitrateRpt message].
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnTvpSndcpBitrateRptMessage(TvpSndcpBitrateRpt msg)
        {
            // A report that fails to decode is ignored.
            if (msg.TryDecodeMessage())
            {
                // A report without a downlink section produces no output at all, not even an
                // out-of-context marker.
                if (msg.OptionalsbDl != null)
                {
                    // A downlink section without data is handled by the else branch below.
                    if (msg.OptionalsbDl.OptionalCONTAINS_DATA != null)
                    {
                        // Counts good blocks plus CRC errors, e.g. 90 + 10 = 100.
                        double totalBlocks = msg.OptionalsbDl.OptionalCONTAINS_DATA.NrOfBlocks + msg.OptionalsbDl.OptionalCONTAINS_DATA.NrOfCRCerrors;

                        if (totalBlocks > 0)
                        {
                            // With 10 errors out of 100, the rate is 0.1, and it is passed to
                            // PercentageValue as is.
                            double sndcpBlockErrorRate = (double)(msg.OptionalsbDl.OptionalCONTAINS_DATA.NrOfCRCerrors) / totalBlocks;
                            Create(msg.UtcTime, new PercentageValue(sndcpBlockErrorRate, DataModel.Unit.Percent));
                        }
                        else
                        {
                            // An all-zero report yields 0 rather than dividing by zero.
                            Create(msg.UtcTime, new PercentageValue(0, DataModel.Unit.Percent));
                        }
                    }
                    else
                    {
                        // A downlink section present but without data marks the value out of
                        // context.
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }


        /// <summary>
        /// Called when [equipment disconnect].
        /// </summary>
        /// <param name="ie">The ie.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Every disconnect marks the value out of context, whatever the element holds.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when [mode].
        /// </summary>
        /// <param name="ie">The ie.</param>
        private void OnMode(Mode ie)
        {
            // Only a valid Mode whose value is Inavtive or Idle triggers; any other mode value
            // emits nothing.
            if (Mode.IsNotNullAndIsValid(ie)
                && (ie.Value == ModeValue.Inavtive || ie.Value == ModeValue.Idle))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
