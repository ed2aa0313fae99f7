/*
 * Which side started an EPS bearer; Network, zero, is the default.
 */
namespace NORRIRA.Business
{
    public enum EpsBearerInitiatorValue
    {
        Network = 0,
        UserEquipment = 1
    }
}
