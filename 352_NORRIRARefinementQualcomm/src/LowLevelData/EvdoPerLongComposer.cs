/*
 * Smooths the per-index EVDO PER instantaneous values into a long-term PER list with an
 * exponential moving average. The composer receives no messages of its own: OnActivate returns
 * only the base task, and the work happens when an EvdoPERInst reaches the OnEvdoPerInst override.
 * Each result list has one entry per instantaneous entry and uses LatestEvdoPERLong as the
 * previous average.
 */
using System;
using System.Collections.Generic;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)4082)]
    public class EvdoPerLongComposer:NORRIRA.Refinement.Shared.EvdoPERLongComposer
    {
        #region Constants
        /// <summary>
        /// <see cref="Data.EvdoPerLongComposer"/>
        /// </summary>
        private const double Weight = 0.0016021728515625;
        #endregion

        /// <summary>
        /// <see cref="Data.EvdoPerLongComposer"/>
        /// </summary>
       protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }
        /// <summary>
        /// <see cref="Data.EvdoPerLongComposer"/>
        /// </summary>
        protected override IComposer OnCreateDefault()
       {
            return new EvdoPerLongComposer();
       }

        /// <summary>
        /// <see cref="Data.EvdoPerLongComposer"/>
        /// </summary>
        protected override void OnEvdoPerInst(EvdoPERInst ie)
        {
            // Base handling runs first, before LatestEvdoPerInst is read below.
            base.OnEvdoPerInst(ie);
            if (LatestEvdoPerInst.IsNotNullAndInContext())
            {
                var newSequences = new List<PercentageValue>();
                for (int index = 0; index < LatestEvdoPerInst.Value.Count; index++)
                {
                    double? currentValue = LatestEvdoPerInst.Value[index].ToDouble(Unit.Percent);
                    double previousValue = GetPreviousPerLong(index);
                    // Blends the old average and the new sample: with a previous 10% and a current
                    // 20%, the result is (1 - 0.0016021728515625) * 10 + 0.0016021728515625 * 20 ≈
                    // 10.016%. A null sample sets the entry to 0 rather than keeping the previous
                    // average.
                    double value = currentValue == null ? 0 : (1.0 - Weight) * previousValue + Weight * currentValue.Value;
                    newSequences.Add(new PercentageValue(value, Unit.Percent));
                    }
                base.Create(ie.UtcTime, newSequences.AsReadOnly());
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
        /// <summary>
        /// <see cref="Data.EvdoPerLongComposer"/>
        /// </summary>
        private double GetPreviousPerLong(int index)
        {
            // The previous average is used only when it is in context and has the same length as
            // the new sample list; otherwise every entry starts from 0, so the output is just
            // Weight times the sample.
            if (LatestEvdoPERLong.IsNotNullAndInContext() &&
                LatestEvdoPERLong.Value.Count == LatestEvdoPerInst.Value.Count)
            {
                if (index >= 0 && index < LatestEvdoPERLong.Value.Count)
                {
                    var sequenceCurrentValue = LatestEvdoPERLong.Value[index];
                    var currentValue = sequenceCurrentValue.ToDouble(Unit.Percent);
                    if (currentValue != null)
                        return currentValue.Value;
                }
            }
            return 0;
        }

    }
}
