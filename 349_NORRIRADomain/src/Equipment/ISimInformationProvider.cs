/*
 * Looks up the PhoneNumber that belongs to a SIM, keyed by its IMSI string.
 */
using NORRIRA.Business;

namespace NORRIRA.Domain.Equipment
{
    public interface ISimInformationProvider
    {
        PhoneNumber GetPhoneNumber(string imsi);
    }
}
