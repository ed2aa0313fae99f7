using System;
using NORRIRA.Business;

namespace NORRIRA.Equipment.QualityMeasurement.AudioSync
{
    /// <summary>
    /// Carries the score of a finished MOS calculation to CalcScoreReport listeners.
    /// </summary>
    public class CalcScoreEventArgs : EventArgs
    {
        public CalcScoreEventArgs(Mos mos)
        {
            this.Mos = mos;
        }

        public Mos Mos { get; private set; }
    }
}
