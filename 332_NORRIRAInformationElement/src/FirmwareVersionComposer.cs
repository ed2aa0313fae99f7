/*
 * Base for composers that send firmware version elements only on change, holding the last element
 * sent. CreateIfChanged sends a new in-context element when none is held, the held one is out of
 * context, or the string differs by ordinal comparison. CreateOutOfContext sends a valueless
 * element only while the held one is in context, so it fires once per loss of context.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    /// <summary>Component class to receive FirmwareVersion.</summary>
    [ComposesInformationElement(InformationElementIdentity.FirmwareVersion)]
    public abstract class FirmwareVersionComposer : Composer
    {
        /// <summary>Latest value.</summary>
        private FirmwareVersion latestFirmwareVersion;

        /// <summary>Create if changed.</summary>
        /// <param name="utcTime">Creation time.</param>
        /// <param name="value">Value to create with.</param>
        protected void CreateIfChanged(UtcTime utcTime, string value)
        {
            // Ordinal equality is exact, so "1.0" followed by "1.0 " counts as a change and sends
            // a new element.
            if (!InformationElement.IsNotNullAndInContext(LatestFirmwareVersion) ||
                !string.Equals(LatestFirmwareVersion.Value, value, StringComparison.Ordinal))
            {
                LatestFirmwareVersion = new FirmwareVersion(utcTime, ProviderInstanceIdentity, value);
                Send(LatestFirmwareVersion);
            }
        }

        /// <summary>Create out of context.</summary>
        /// <param name="utcTime">Out of context time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestFirmwareVersion))
            {
                LatestFirmwareVersion = new FirmwareVersion(utcTime, ProviderInstanceIdentity);
                Send(LatestFirmwareVersion);
            }
        }

        /// <summary>Gets latest value.</summary>
        protected FirmwareVersion LatestFirmwareVersion
        {
            get { return latestFirmwareVersion; }

            private set { latestFirmwareVersion = value; }
        }
    }
}
