using System;
using System.ComponentModel;

namespace NORRIRA.Domain.License
{
    /// <summary>
    /// Gets the licences of licensed objects: a class marked with [LicenseProvider] is checked by the provider it
    /// names (<see cref="LicenseProvider"/>), through the framework's licence manager.
    /// </summary>
    public static class LicenseManager
    {
        /// <summary>
        /// The licence of <paramref name="instance"/>; throws <see cref="LicenseException"/> where none is granted.
        /// </summary>
        public static System.ComponentModel.License GetLicense(object instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException("instance");
            }
            return System.ComponentModel.LicenseManager.Validate(instance.GetType(), instance);
        }

        /// <summary>
        /// The licence of <paramref name="instance"/>, or null where none is granted.
        /// </summary>
        public static System.ComponentModel.License TryGetLicense(object instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException("instance");
            }
            System.ComponentModel.License license;
            return System.ComponentModel.LicenseManager.IsValid(instance.GetType(), instance, out license) ? license : null;
        }

        /// <summary>
        /// Whether objects of <paramref name="type"/> need a licence.
        /// </summary>
        public static bool IsLicensedObject(Type type)
        {
            return TypeDescriptor.GetAttributes(type)[typeof(LicenseProviderAttribute)] is LicenseProviderAttribute attribute
                && attribute.LicenseProvider != null;
        }

        /// <summary>
        /// Whether a licence is granted for objects of <paramref name="type"/>.
        /// </summary>
        public static bool HasLicense(Type type)
        {
            return System.ComponentModel.LicenseManager.IsValid(type);
        }
    }

    /// <summary>
    /// A licence granted by a licence provider for a ticket.
    /// </summary>
    public class GrantLicense : License
    {
        protected GrantLicense(LicenseTicket ticket, string assemblyFullName)
            : base(ticket, assemblyFullName)
        {
        }
    }

    /// <summary>
    /// Writes the licence check's messages to the trace.
    /// </summary>
    internal static class Log
    {
        internal static void Write(NORRIRA.Core.Trace.TraceEventType severity, string message, System.Diagnostics.SourceLevels levels)
        {
            NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Security, severity, "{0} ({1})", message, levels);
        }
    }
}
