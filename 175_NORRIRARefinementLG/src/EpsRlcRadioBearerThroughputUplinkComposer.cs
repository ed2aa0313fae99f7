/*
 * Computes uplink RLC throughput per radio bearer from LG TX throughput messages. Each decoded
 * message is handled only when the latest uplink bearer ID set is not null and in context. Bearers
 * from that set that a message leaves out take their value from lastGeneratedDictionary, the map
 * published for the previous message. A TX configuration message with no entries marks the output
 * out of context instead.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG {
    [ComposerDependency(MessageIdentity.LGLteRlcTxDataThroughput)]
    [ComposerProducerIdentity(ProducerIdentity.LG)]
    [ComposerDependency(MessageIdentity.LGLteRlcTxConfiguration)]
    public class EpsRlcRadioBearerThroughputUplinkComposer : NORRIRA.Refinement.Shared.EpsRlcRadioBearerThroughputUplinkComposer {

        /// <summary>
        /// This holds the previous published throughput map, carried-over entries included. The
        /// constructor starts it empty, and each handled throughput message overwrites it as a
        /// whole.
        /// </summary>
        private Dictionary<EpsRlcRadioBearerId, Throughput> lastGeneratedDictionary;

        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(
               ComposerTaskBuilder.Receive<LGLteRlcTxDataThroughput>(msg => msg.IsMessage(MessageIdentity.LGLteRlcTxDataThroughput), OnLGLteRlcTxDataThroughputMessage),
               ComposerTaskBuilder.Receive<LGLteRlcTxConfiguration>(msg => msg.IsMessage(MessageIdentity.LGLteRlcTxConfiguration), this.OnLGLteRlcTxConfiguration),
               this.BaseComposerTask
               );
        }

        protected override IComposer OnCreateDefault() {
            return new EpsRlcRadioBearerThroughputUplinkComposer();
        }

        private void OnLGLteRlcTxDataThroughputMessage(LGLteRlcTxDataThroughput msg) {
            if (msg.TryDecodeMessage() && this.LatestEpsRlcRadioBearerIdUplink.IsNotNullAndInContext()) {
                var throughputs = new Dictionary<EpsRlcRadioBearerId, Throughput>();

                foreach (var item in msg.TxThroughput) {
                    //As specified in the specification document, if Index = 0, the value is invalid and should be ignored
                    if (item.Index == 0) continue;

                    // A bearer whose byte count is zero or less is kept with InvalidValue, so it
                    // is not replaced by an older value in the fill step.
                    var throughput = Throughput.InvalidValue;

                    if (item.TotalByte > 0) {
                        // The byte count is scaled by 8 / 1000 and labelled Mbps, e.g. 500 bytes
                        // gives 4000 / 1000 = 4 Mbps.
                        var mbps = item.TotalByte * 8d / 1000;
                        throughput = new Throughput(mbps, Unit.Mbps);
                    }

                    // When converted bearer IDs collide, the last item wins.
                    throughputs[Utility.ConvertToEpsRlcRadioBearerId(item.RadioBearerId)] = throughput;
                }

                //Avoid Missing RBs
                foreach (var rbid in this.LatestEpsRlcRadioBearerIdUplink.Value) {
                    // The fill uses only bearers listed in the current uplink ID set and present
                    // in the previous map. Since filled maps are stored again, a value can be
                    // repeated over many messages.
                    if (!throughputs.ContainsKey(rbid) && lastGeneratedDictionary.ContainsKey(rbid)) {
                        throughputs[rbid] = lastGeneratedDictionary[rbid];
                    }
                }

                this.CreateFromDictionary(msg.UtcTime, throughputs);
                // The map is saved after publishing so the next message fills from what was
                // actually reported.
                lastGeneratedDictionary = throughputs;
            }
        }

        private void OnLGLteRlcTxConfiguration(LGLteRlcTxConfiguration msg) {
            //Erase Old Smart Item Values
            if (msg.TryDecodeMessage() && msg.TxConfigParam.Count == 0) {
                // An empty configuration list only publishes out of context. The stored map
                // remains and can still supply values to later throughput messages.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        public EpsRlcRadioBearerThroughputUplinkComposer() {
            // With an empty starting map, the first throughput message can use ContainsKey without
            // a null check.
            lastGeneratedDictionary = new Dictionary<EpsRlcRadioBearerId, Throughput>();
        }
    }
}
