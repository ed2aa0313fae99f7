/*
 * Movement sign: -1 leaving, 0 stationary, 1 approaching; Invalid is int.MinValue.
 */
namespace NORRIRA.Business
{
    public enum DopplerDirection
    {
        Invalid = int.MinValue,
        Leaving = -1,
        Stationary = 0,
        Approaching = 1,
        MovingAway = Leaving,
        ApproachingTowards = Approaching
    }
}
