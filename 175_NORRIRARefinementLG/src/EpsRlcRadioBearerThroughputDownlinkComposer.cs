/*
 * Computes downlink RLC throughput per radio bearer from LG RX throughput messages. Bearers in the
 * latest downlink bearer ID set that a message omits are filled from the previous message's map.
 * lastGeneratedDictionary holds that map between calls and is replaced after each published
 * result. An RX configuration listing no bearers instead marks the output out of context.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG {
    [ComposerDependency(MessageIdentity.LGLteRlcRxConfiguration)]
    [ComposerProducerIdentity(ProducerIdentity.LG)]
    [ComposerDependency(MessageIdentity.LGLteRlcRxDataThroughput)]
    public class EpsRlcRadioBearerThroughputDownlinkComposer : NORRIRA.Refinement.Shared.EpsRlcRadioBearerThroughputDownlinkComposer {
        
        /// <summary>
        /// This is the throughput map last published by CreateFromDictionary, including its
        /// carried-over entries. It starts empty and is replaced, not merged.
        /// </summary>
        private Dictionary<EpsRlcRadioBearerId, Throughput> lastGeneratedDictionary;

        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<LGLteRlcRxConfiguration>(msg => msg.IsMessage(MessageIdentity.LGLteRlcRxConfiguration), OnLGLteRlcRxConfigurationMessage),
                ComposerTaskBuilder.Receive<LGLteRlcRxDataThroughput>(msg => msg.IsMessage(MessageIdentity.LGLteRlcRxDataThroughput), OnLGLteRlcRxDataThroughputMessage),
                this.BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault() {
            return new EpsRlcRadioBearerThroughputDownlinkComposer();
        }

        private void OnLGLteRlcRxDataThroughputMessage(LGLteRlcRxDataThroughput msg) {
            if (msg.TryDecodeMessage() && this.LatestEpsRlcRadioBearerIdDownlink.IsNotNullAndInContext()) {
                var throughputs = new Dictionary<EpsRlcRadioBearerId, Throughput>();

                foreach (var item in msg.RxThroughput) {
                    //As specified in the specification document, if Index = 0, the value is invalid and should be ignored
                    if (item.Index == 0) continue;

                    // Bearers with no positive byte count stay in the map as InvalidValue instead
                    // of being left out, so the fill step below does not restore their older
                    // value.
                    var throughput = Throughput.InvalidValue;

                    if (item.TotalByte > 0) {
                        // TotalByte × 8 / 1000 gives the value labelled Mbps, e.g. 2500 bytes
                        // gives 20000 / 1000 = 20 Mbps.
                        var mbps = item.TotalByte * 8d / 1000;
                        throughput = new Throughput(mbps, Unit.Mbps);
                    }

                    // If a converted bearer ID repeats, the later item overwrites the earlier one.
                    throughputs[Utility.ConvertToEpsRlcRadioBearerId(item.RadioBearerId)] = throughput;
                }

                //Avoid Missing RBs
                foreach (var rbid in this.LatestEpsRlcRadioBearerIdDownlink.Value) {
                    // Only bearers in the current downlink ID set that appeared in the previous
                    // map are filled. A carried value can be several messages old, because the
                    // filled map becomes the next lastGeneratedDictionary.
                    if (!throughputs.ContainsKey(rbid) && lastGeneratedDictionary.ContainsKey(rbid)) {
                        throughputs[rbid] = lastGeneratedDictionary[rbid];
                    }
                }

                this.CreateFromDictionary(msg.UtcTime, throughputs);

                // The map is stored only after publishing, so the next message fills from exactly
                // what was last reported.
                lastGeneratedDictionary = throughputs;
            }
        }

        private void OnLGLteRlcRxConfigurationMessage(LGLteRlcRxConfiguration msg) {
            //Erase Old Smart Item Values
            if (msg.TryDecodeMessage() && msg.RxConfigParam.Count == 0) {
                // Configurations that list bearers do nothing here. lastGeneratedDictionary is not
                // cleared, so a later throughput message can still fill from old values.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        public EpsRlcRadioBearerThroughputDownlinkComposer() {
            // Starting with an empty map lets the first throughput message call ContainsKey
            // without a null check.
            lastGeneratedDictionary = new Dictionary<EpsRlcRadioBearerId, Throughput>();
        }
    }
}
