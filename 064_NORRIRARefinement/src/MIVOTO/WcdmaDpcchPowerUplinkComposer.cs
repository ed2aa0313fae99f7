/*
 * Produces the uplink DPCCH power in dBm from decoded EUL power parameters messages and marks the
 * value out of context when the RRC state is not a valid CELL_DCH. Two independent handlers feed
 * the shared Create/CreateOutOfContext outputs, and no state is kept between calls. A message
 * yields at most one value: the first item with data in the original array, or failing that the
 * first qualifying item in the Ver2 array. Anything else ends out of context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.MIVOTO
{
    /// <summary>
    /// Class that retrive DPCCH power from RL_TVP_EUL_Power_Parameters message from Sony-Ericsson phone.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SonyEricsonMobileP910)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(MessageIdentity.TvpEulPowerParameters)]
    public class WcdmaDpcchPowerUplinkComposer : NORRIRA.Refinement.Shared.WcdmaDpcchPowerUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RrcState),
                    new ComposerHandler<RrcState>(OnRrcState)),
                ComposerTaskBuilder.Receive(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpEulPowerParameters),
                    new ComposerHandler<TvpEulPowerParameters>(OnTvpEulPowerParameters)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaDpcchPowerUplinkComposer();
        }

        /// <summary>
        /// A null or invalid state counts as not being in CELL_DCH.
        /// </summary>
        private static bool RrcStateConnectedCellDch(RrcState ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                return (ie.Value == RrcStateValue.RrcConnectedCellDch);
            }
            else
            {
                return false;
            }
        }

        private void OnRrcState(RrcState ie)
        {
            // A valid CELL_DCH state creates nothing here, since values come only from power
            // parameter messages.
            if (!RrcStateConnectedCellDch(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnTvpEulPowerParameters(TvpEulPowerParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The original format is searched first; a value found there means the Ver2 array
                // is never read.
                if (msg.OptionalEulPowerParameters != null && msg.OptionalEulPowerParameters.EulPowerParametersArray.Count > 0)
                {
                    foreach (var item in msg.OptionalEulPowerParameters.EulPowerParametersArray)
                    {
                        if (item.OptionalData != null)
                        {
                            Create(msg.UtcTime, (short)item.OptionalData.DpcchPower_dBm);
                            // Returning skips both the Ver2 search and the out-of-context call
                            // below.
                            return;
                        }
                    }
                }

                if (msg.OptionalEulPowerParametersVer2 != null && msg.OptionalEulPowerParametersVer2.EulPowerParametersArray.Count > 0)
                {
                    foreach (var item in msg.OptionalEulPowerParametersVer2.EulPowerParametersArray)
                    {
                        // Items with TransmissionType 2 are skipped even when they carry data.
                        if (item.TransmissionType != 2 && item.OptionalData != null)
                        {
                            Create(msg.UtcTime, (short)item.OptionalData.DpcchPower_dBm);
                            return;
                        }
                    }
                }
            }

            // Reached when decoding fails or when neither array holds a usable item.
            CreateOutOfContext(msg.UtcTime);
        }
    }
}
