/*
 * Derives the WCDMA serving CPICH Ec/No from HiSilicon serving, active and neighbouring cell
 * indications. Only the first reported active cell is examined, and only when the latest RRC state
 * from the base class is missing, invalid or other than Connected. A valid Ec/No from that cell is
 * passed to the base class method CreateEcNoAndUpdateScUarfcn.
 */
using System.Diagnostics.CodeAnalysis;
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    using Business;
    using Composer;
    using IdentityRepository;
    using Domain.Refinement;
    using InformationElement;
    using Decoder.Messages.HiSilicon;


    [ComposerProducerIdentityAttribute(ProducerIdentity.HiSilicon)]
    [ComposerDependencyAttribute(MessageIdentity.HiSiliconGuWcdmaServingActiveNeighboringCellsInd)]
    public class WcdmaServingCpichEcNoComposer : Shared.WcdmaServingCpichEcNoComposer
    {
        protected override IComposerTask OnActivate() 
        {        
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconGuWcdmaServingActiveNeighboringCellsInd>(
                msg => msg.IsMessage(MessageIdentity.HiSiliconGuWcdmaServingActiveNeighboringCellsInd),
                OnHiSiliconGuWcdmaServingActiveNeighboringCellsInd));
        }

        protected override IComposer OnCreateDefault() 
        {   
            return new WcdmaServingCpichEcNoComposer();
        }

        private void OnHiSiliconGuWcdmaServingActiveNeighboringCellsInd(HiSiliconGuWcdmaServingActiveNeighboringCellsInd msg)
        {
            if (msg.TryDecodeMessage())
            {
                foreach (var referenceSignal in msg.ArrayReportActiveCell)
                {
                    // When the state is valid and Connected this condition is false for every
                    // cell, so the loop runs to its end without creating anything.
                    if (!LatestRrcState.IsNotNullAndIsValid() || LatestRrcState.Value != RrcStateValue.Connected)
                    {
                        // The raw value is divided by 8 as a double and stored with the
                        // TenTimesDecibel unit. For example, -40 becomes -5.
                        EcNo ecNo = new EcNo((double)referenceSignal.CpichEcNo / 8, Unit.TenTimesDecibel);
                        if (ecNo.IsValid)
                        {
                            CreateEcNoAndUpdateScUarfcn(msg.UtcTime, ecNo);
                        }
                        // The break sits outside the validity check, so an invalid first cell ends
                        // the loop without trying the next one.
                        break;
                    }
                }
            }
        }
    }
}
