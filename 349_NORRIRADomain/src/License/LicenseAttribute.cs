/*
 * Abstract class attribute, at most one per class and inherited by subclasses; each concrete
 * subclass supplies a LicenseTicket through Ticket.
 */
using System;

namespace NORRIRA.Domain.License
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public abstract class LicenseAttribute : Attribute
    {
        public abstract LicenseTicket Ticket
        {
            get;
        }

        protected LicenseAttribute()
        {
        }
    }
}
