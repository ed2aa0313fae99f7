/*
 * Derives the serving cell downlink EARFCN for the LTE_LG producer from three LG messages and the
 * FrequencyBand information element. The latest valid band is cached in a field. Serving cell
 * information and neighbour list messages carry a raw frequency, which is scaled to hertz and
 * mapped to an EARFCN through that band, so they yield nothing until a band has arrived. Cell
 * reselection messages carry the EARFCN directly and need no band. Every result goes through
 * CreateIfChanged, and any input the four receivers don't match falls to BaseComposerTask.
 */
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerDependency(MessageIdentity.LGLteCellReselection)]
    [ComposerDependency(MessageIdentity.LGLteNeighborCellList2)]
    [ComposerDependency(MessageIdentity.LGLteServingCellInformation)]
    [ComposerDependency(InformationElementIdentity.FrequencyBand)]
    [ComposerProducerIdentity(ProducerIdentity.LTE_LG)]
    public class EpsServingCellDownlinkEarfcnComposer : Shared.EpsServingCellDownlinkEarfcnComposer
    {
        /// <summary>
        /// Band used to convert frequencies; stays null until OnFrequencyBand accepts a valid
        /// element, and nothing in this class clears it afterwards.
        /// </summary>
        private FrequencyBand m_latestFrequencyBand = null;

        public EpsServingCellDownlinkEarfcnComposer() { }
        
        #region Private message handling methods

        protected override IComposerTask OnActivate()
        {
            // Choice offers the four receivers and BaseComposerTask as alternatives; each
            // receiver's predicate matches one message or element identity, mirroring the
            // ComposerDependency attributes.
            return ComposerTaskBuilder.Choice(
                            ComposerTaskBuilder.Receive<LGLteCellReselection>(
                                (msg) => msg.IsMessage(MessageIdentity.LGLteCellReselection),
                                OnLGLteCellReselection),
                            ComposerTaskBuilder.Receive<LGLteNeighborCellList2>(
                                (msg) => msg.IsMessage(MessageIdentity.LGLteNeighborCellList2),
                                OnLGLteNeighborCellList2),
                            ComposerTaskBuilder.Receive<FrequencyBand>(
                                (ie) => ie.IsInformationElement(InformationElementIdentity.FrequencyBand),
                                OnFrequencyBand),
                            ComposerTaskBuilder.Receive<LGLteServingCellInformation>(
                                (msg) => msg.IsMessage(MessageIdentity.LGLteServingCellInformation),
                                OnLGLteServingCellInformation),
                                BaseComposerTask);           
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellDownlinkEarfcnComposer();
        }

        private void OnLGLteServingCellInformation(LGLteServingCellInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Without a valid cached band the frequency can't be mapped to an EARFCN, so the
                // message is dropped.
                if(m_latestFrequencyBand.IsNotNullAndIsValid())
                {
                    // The raw field is multiplied by 100 before being read as hertz, e.g.
                    // 18,150,000 becomes 1,815,000,000 Hz.
                    Frequency freq = new Frequency(msg.DownlinkFrequency * 100, Unit.Hertz);
                    Earfcn earfcn;
                    // If the frequency can't be mapped within the cached band, the lookup fails
                    // and nothing is emitted.
                    if (Lte.TryGetEarfcn((Band)m_latestFrequencyBand.Value, freq, out earfcn))
                    {
                        CreateIfChanged(msg.UtcTime, earfcn);
                    }
                }
            }
        }

        private void OnFrequencyBand(FrequencyBand ie)
        {
            // Invalid or null elements are ignored, so an earlier valid band stays in use.
            if (ie.IsNotNullAndIsValid())
            {
                m_latestFrequencyBand = ie;
            }
        }
       
        private void OnLGLteCellReselection(LGLteCellReselection msg) 
        {
            if (msg.TryDecodeMessage())
            { 
                // The reselection field is cast straight to int and used as the EARFCN, with no
                // scaling or band lookup, so this path works even before any FrequencyBand
                // arrives.
                Earfcn earfcn = new Earfcn((int)msg.NewDownlinkFrequency); 
                
                CreateIfChanged(msg.UtcTime, earfcn); 
            }
        }

        private void OnLGLteNeighborCellList2(LGLteNeighborCellList2 msg)
        {
            // The intra-frequency list is optional; messages without it produce nothing.
            if (msg.TryDecodeMessage() && msg.OptionalIntraFrequencyCellList != null)
            {
                {
                    foreach(var intra in msg.OptionalIntraFrequencyCellList.IntraCellInfo)
                    {
                        // Only serving entries trigger a conversion, and the cached band is
                        // checked with IsNotNullAndInContext here, unlike the validity check in
                        // OnLGLteServingCellInformation.
                        if(intra.IntraCellType == CellType.Serving && m_latestFrequencyBand.IsNotNullAndInContext())
                        {
                            // The frequency comes from the list's CurrentDownlinkFrequency, not
                            // from the entry, so every serving entry maps to the same EARFCN;
                            // there is no break, so each one repeats the CreateIfChanged call.
                            Frequency freq = new Frequency(msg.OptionalIntraFrequencyCellList.CurrentDownlinkFrequency * 100, Unit.Hertz);
                            Earfcn earfcn;
                            if(Lte.TryGetEarfcn((Band)m_latestFrequencyBand.Value, freq, out earfcn))
                            {
                                CreateIfChanged(msg.UtcTime, earfcn);
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
