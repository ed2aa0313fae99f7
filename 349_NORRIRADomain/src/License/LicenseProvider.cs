using System;
using System.Linq;
using System.ComponentModel;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Properties;
using SourceLevels = System.Diagnostics.SourceLevels;

namespace NORRIRA.Domain.License
{
    /// <summary>
    /// An application-specific <see cref="System.ComponentModel.LicenseProvider"/>,
    /// that checks a configuration file for license information if allowed.
    /// </summary>
    /// <remarks>
    /// This <see cref="System.ComponentModel.LicenseProvider"/> is used to retrieve the target license, 
    /// using a specified <see cref="LicenseResolver"/>. Once the license is established, it is kept in the 
    /// runtime license collection for future use. 
    /// 
    /// The default behaviour is to throw.
    /// </remarks>
    /// <seealso cref="LicenseResolver"/>
    /// <seealso cref="License"/>
    /// <seealso cref="System.ComponentModel.LicenseProvider"/>
    public class LicenseProvider : System.ComponentModel.LicenseProvider
    {
        /// <summary>
        /// Gets or sets the license resolver, that is used to read the target license.
        /// </summary>
        /// <value>The resolver to get licensing information from.</value>
        internal static Func<Type, object, bool, System.ComponentModel.License> Resolver { get; set; }
        private static Func<Type, object, bool, System.ComponentModel.License> resolver;
        /// <summary>
        /// Returns a license for the specified type, using a license key from a <see cref="LicenseResolver"/>.
        /// </summary>
        /// <param name="context">A <see cref="System.ComponentModel.LicenseContext"/> that specifies context information.</param>
        /// <param name="type">A <see cref="System.Reflection.Assembly"/> associated with the request for a license.</param>
        /// <param name="instance">An object requesting a license.</param>
        /// <param name="allowExceptions">True to throw an exception if a valid license cannot be granted. If this is false,
        ///                               method will return a null (Nothing in Visual Basic) license if it cannot grant a license.</param>
        /// <returns>A valid <see cref="License"/> for an component of the type specified</returns>
        /// <exception cref="System.ArgumentNullException">The parameter <paramref name="type"/> is <c>null</c>.</exception>
        /// <exception cref="System.NotSupportedException">The required <see cref="LicenseResolver"/> is not available and <paramref name="allowExceptions"/> is <c>true</c>.</exception>
        /// <exception cref="System.ComponentModel.LicenseException">The required license could not be found and <paramref name="allowExceptions"/> is <c>true</c>.</exception>
        public override System.ComponentModel.License GetLicense(System.ComponentModel.LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            License license;
            string uri;

            if ((context.UsageMode != LicenseUsageMode.Designtime))
            {
                string message = Resources.DesigntimeModeRequired;

                return ThrowOrReturn(type, instance, message, allowExceptions, TraceEventType.Suppressed);
            }

            if ((type == null))
            {
                throw new ArgumentNullException("type");
            }

            uri = type.Module.FullyQualifiedName;
            context.SetSavedLicenseKey(type, uri);
            resolver = LicenseProvider.Resolver;

            if ((resolver == null))
            {
                string message = Resources.NoLicenseResolverAvailable;

                return ThrowOrReturn(type, instance, message, allowExceptions, TraceEventType.Error);
            }

            // Resolve a design license.
            license = (License)resolver(type, instance, context.UsageMode == LicenseUsageMode.Designtime);

            if ((license != null))
            {
                return license;
            }

            string exceptionMessage = string.Format(Resources.LicenseResolverFailed, type);

            return ThrowOrReturn(type, instance, exceptionMessage, allowExceptions, TraceEventType.Warning);
        }

        private static License ThrowOrReturn(Type type, object instance, string message, bool allowExceptions, TraceEventType traceEventType)
        {
            if (!allowExceptions)
            {
                Log.Write(traceEventType, message, SourceLevels.Error);
                return null;
            }
            throw new LicenseException(type, instance, message);
        }
    }
}
