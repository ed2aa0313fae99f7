/*
 * Exposes the LicenseTicket that a licensed object holds.
 */
namespace NORRIRA.Domain.License
{
    public interface ILicensedObject
    {
        LicenseTicket Ticket { get; }
    }
}
