/*
 * Holds a device's measurement point budget: a fixed maximum, plus estimated and actual points
 * left. Both remaining counts start at the maximum, and callers set them freely with no bounds
 * check here.
 */
namespace NORRIRA.Equipment.PCTEL.Utility
{
    public class MeasurementPointsManager
    {
        public const int MxMaxPoints = 50000;
        public const int LxMaxPoints = 2560; 
        public const int ExMaxPoints = 5120; 
        /// <summary>
        /// For example, new MeasurementPointsManager(LxMaxPoints) starts all three values at 2560.
        /// </summary>
        public MeasurementPointsManager(int maxNumberOfSlots)
        {
            MaxNumberOfPoints = maxNumberOfSlots;
            ActualPointsLeft = maxNumberOfSlots;
            EstimatedPointsLeft = maxNumberOfSlots;
        }

        public int MaxNumberOfPoints { get; private set; }
        public int EstimatedPointsLeft { get; set; }
        public int ActualPointsLeft { get; set; }

    }
}
