/*
 * Kind of EPS bearer; the default value, zero, means Default.
 */
namespace NORRIRA.Business
{
    public enum EpsBearerTypeValue
    {
        Default = 0,
        Dedicated = 1
    }
}
