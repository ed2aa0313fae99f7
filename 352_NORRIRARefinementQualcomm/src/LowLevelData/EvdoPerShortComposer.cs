/*
 * Derives a smoothed EV-DO packet error rate per carrier from each instantaneous rate element,
 * keeping the list length of LatestEvdoPerInst. Each entry is Weight times the instantaneous value
 * plus (1 - Weight) times the matching entry of the previous smoothed result, LatestEvdoPERShort.
 * The previous value is taken as zero when it is absent, out of context, of a different length or
 * not convertible.
 */
using NORRIRA.InformationElement;
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System;
    using System.Collections.Generic;
    using IdentityRepository;
    using InformationElement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using Shared;

    [ComposerProducerIdentity(ProducerIdentity.NORRIRACellpilotiPhone7D)]
    public class EvdoPerShortComposer : EvdoPERShortComposer
    {
        ///////////////////////////////////////////////////////////////////////////////
        // Fields

        private const double Weight = 0.0159912109375;

        ///////////////////////////////////////////////////////////////////////////////
        // Overrides

        protected override IComposerTask OnActivate()
        {
            // No receivers are added here; output comes only from the OnEvdoPerInst override.
            return BaseComposerTask;
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EvdoPerShortComposer();
        }

        protected override void OnEvdoPerInst(EvdoPERInst ie)
        {
            // The base handler runs first, so the LatestEvdoPerInst read below reflects whatever
            // that handler does with ie.
            base.OnEvdoPerInst(ie);

            if (!LatestEvdoPerInst.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }
            
            var values = new List<PercentageValue>();

            for (int index = 0; index < LatestEvdoPerInst.Value.Count; index++)
            {
                double? inst = LatestEvdoPerInst.Value[index].ToDouble(base.Specification.PercentageUnit);
                double previousPerShort = GetPreviousPerShort(index);
                // A missing instantaneous value yields 0 rather than carrying the previous value
                // forward; with a previous value of 0 and an instantaneous value of 1, the result
                // equals Weight.
                double value = inst.HasValue
                                   ? EvdoPerShortComposer.Weight * inst.Value + (1 - EvdoPerShortComposer.Weight) * previousPerShort
                                   : 0;

                values.Add(new PercentageValue(value, base.Specification.PercentageUnit));
            }

            Create(ie.UtcTime, values.AsReadOnly());
        }

        ///////////////////////////////////////////////////////////////////////////////
        // Methods

        private double GetPreviousPerShort(int index)
        {
            // A change in carrier count drops all history, so every entry restarts from zero.
            if (LatestEvdoPERShort.IsNotNullAndInContext() 
                && LatestEvdoPERShort.Value.Count == LatestEvdoPerInst.Value.Count 
                && (index >= 0) 
                && (index < LatestEvdoPERShort.Value.Count))
            {
                PercentageValue value = LatestEvdoPERShort.Value[index];
                double? previousPerShort = value.ToDouble(base.Specification.PercentageUnit);

                if (previousPerShort.HasValue)
                {
                    return previousPerShort.Value;
                }
            }

            return 0;        
        }
    }
}
