using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.License
{
    /// <summary>
    /// Marks a class as licensed by an identity of the identity repository and the family it belongs to,
    /// both given as GUID text.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class IdentityRepositoryLicenseAttribute : LicenseAttribute
    {
        public IdentityRepositoryLicenseAttribute(string identity, string familyIdentity)
        {
            this.Identity = new Identity(identity);
            this.FamilyIdentity = new Identity(familyIdentity);
        }

        public Identity Identity { get; private set; }

        public Identity FamilyIdentity { get; private set; }

        public override LicenseTicket Ticket
        {
            get
            {
                return new IdentityRepositoryLicenseTicket(this.Identity, this.FamilyIdentity);
            }
        }
    }
}
