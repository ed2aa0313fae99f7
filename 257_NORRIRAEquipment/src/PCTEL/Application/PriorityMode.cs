/*
 * Two priority modes: tracking is zero and acquisition is one.
 */
namespace NORRIRA.Equipment.PCTEL.Application
{
    public enum PriorityMode
    {
        Tracking = 0,
        Acquisition = 1,
    };
}
