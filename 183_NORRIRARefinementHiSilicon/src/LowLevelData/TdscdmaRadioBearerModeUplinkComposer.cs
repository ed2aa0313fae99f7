/*
 * Mirrors the downlink bearer-mode composer for the uplink direction. A map from radio bearer
 * identity to RLC mode is filled from CRLC config requests and L2 radio bearer information
 * messages. After each accepted update the whole map is republished through CreateFromDictionary.
 * Each bearer entry's uplink mode field is read, and an out-of-context event empties the map.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.HISILICON_W_L3_CONFIG)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsLTwoRadioBearerInformation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaRadioBearerModeUplinkComposer : Shared.TdscdmaRadioBearerModeUplinkComposer
    {
        /// <summary>
        /// Persists across messages; a bearer keeps its last mode until a newer message overwrites
        /// it or OnOutOfContext clears the whole map.
        /// </summary>
        private readonly Dictionary<byte, TdscdmaRadioBearerModeValue> currentModes;

        public TdscdmaRadioBearerModeUplinkComposer()
        {
            currentModes = new Dictionary<byte, TdscdmaRadioBearerModeValue>();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsCrlcConfigReqInformation>(
                msg => msg.IsMessage(MessageIdentity.HISILICON_W_L3_CONFIG),
                OnHiSiliconInterlayerTdsCrlcConfigReqInformation),
                ComposerTaskBuilder.Receive<HiSiliconUeTdsLTwoRadioBearerInformation>(
                msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsLTwoRadioBearerInformation),
                OnHiSiliconUeTdsLTwoRadioBearerInformation),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaRadioBearerModeUplinkComposer();
        }

        /// <summary>
        /// Resets all bearers so the next published map contains only modes learned after the
        /// out-of-context event.
        /// </summary>
        protected override void OnOutOfContext(Domain.Refinement.InformationElement informationElement)
        {
            currentModes.Clear();
        }

        private void OnHiSiliconInterlayerTdsCrlcConfigReqInformation(HiSiliconInterlayerTdsCrlcConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Values above 2 are ignored entirely: nothing is stored and nothing is published
                // for that message, so the previous output stands.
                if (msg.upMode <= 2)
                {
                    currentModes[msg.rbIdentity] = (TdscdmaRadioBearerModeValue)msg.upMode;
                    CreateFromDictionary(msg.UtcTime, currentModes);
                }
            }
        }

        private void OnHiSiliconUeTdsLTwoRadioBearerInformation(HiSiliconUeTdsLTwoRadioBearerInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A null array or zero count skips the loop, yet the map is still published below
                // with its existing entries.
                if (msg.RbInfo != null && msg.RbNum > 0)
                {
                    for (int i = 0; i < msg.RbNum; i++)
                    {
                        var rbInfo = msg.RbInfo[i];
                        var rlcRbId = rbInfo.RlcRbId;
                        // Only UM, AM and TM change the map; other uplink modes leave that
                        // bearer's stored mode untouched. For example, entries {3: AM, 7: other}
                        // set bearer 3 to AcknowledgedMode and keep whatever bearer 7 already had.
                        switch (rbInfo.RbUlMode)
                        {
                            case RbModeTwo.RLC_UM_MD:
                                {
                                    currentModes[rlcRbId] = TdscdmaRadioBearerModeValue.UnacknowledgedMode;
                                    break;
                                }
                            case RbModeTwo.RLC_AM_MD:
                                {
                                    currentModes[rlcRbId] = TdscdmaRadioBearerModeValue.AcknowledgedMode;
                                    break;
                                }
                            case RbModeTwo.RLC_TM_MD:
                                {
                                    currentModes[rlcRbId] = TdscdmaRadioBearerModeValue.Transparent;
                                    break;
                                }
                        }
                    }
                }
                // Publishing happens once, after all entries are applied, so the output reflects
                // the whole batch from this message.
                CreateFromDictionary(msg.UtcTime, currentModes);
            }
        }
    }
}
