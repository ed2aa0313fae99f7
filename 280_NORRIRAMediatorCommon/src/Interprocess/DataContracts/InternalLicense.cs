/*
 * Holds a copy of one licence's vendor string, name, version, serial number and notice in a form
 * that can be serialized between processes. Create fills it by reading same-named properties off
 * an object of any type through reflection, so the source type does not need to be referenced. The
 * record then acts as an IGrantInformationContainer, and AsGrantInformation turns it into grant
 * information. The five fields are only written by Create and are read through getter-only
 * internal properties.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Runtime.Serialization;
    using NORRIRA.Mediator.Common.FlxNetApi;
    using NORRIRA.Domain.License;

    [DataContractAttribute(Name = "InternalLicense", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public class InternalLicense : IGrantInformationContainer
    {
        [DataMemberAttribute(Name = "VendorString", IsRequired = true, Order = 0)]
        private string vendorString;
        [DataMemberAttribute(Name = "Name", IsRequired = true, Order = 1)]
        private string name;
        [DataMemberAttribute(Name = "Version", IsRequired = true, Order = 2)]
        private string version;
        [DataMemberAttribute(Name = "SerialNumber", IsRequired = true, Order = 3)]
        private string serialNumber;
        [DataMemberAttribute(Name = "Notice", IsRequired = true, Order = 4)]
        private string notice;

        #region Internal Properties

        internal string VendorString
        {
            get { return vendorString; }
        }

        internal string Name
        {
            get { return name; }
        }

        internal string Version
        {
            get { return version; }
        }

        internal string SerialNumber
        {
            get { return serialNumber; }
        }

        internal string Notice
        {
            get { return notice; }
        }

        // The product family and licence type that the mediator client hands the program once a product is
        // granted. This version's contract carries neither, so they are empty.
        internal string ProductFamily
        {
            get { return null; }
        }

        internal string LicenseType
        {
            get { return null; }
        }

        #endregion
        #region Internal Methods

        /// <summary>
        /// Returns null for a null input. Otherwise all five properties must exist on the runtime
        /// type, because each lookup result is used without a check.
        /// </summary>
        internal static InternalLicense Create(object license)
        {
            InternalLicense summary = null;
            if (license != null)
            {
                // GetType gives the runtime type, so properties declared only on a derived class
                // are found too; each name must match exactly, since GetProperty is
                // case-sensitive.
                var type = license.GetType();
                var vendorProperty = type.GetProperty("VendorString");
                var nameProperty = type.GetProperty("Name");
                var versionProperty = type.GetProperty("Version");
                var serialProperty = type.GetProperty("SerialNumber");
                var noticeProperty = type.GetProperty("Notice");

                var record = new InternalLicense();
                // The "as string" cast leaves a field null when the property holds a non-string
                // value or null, instead of throwing.
                record.vendorString = vendorProperty.GetValue(license, null) as string;
                record.name = nameProperty.GetValue(license, null) as string;
                record.version = versionProperty.GetValue(license, null) as string;
                record.serialNumber = serialProperty.GetValue(license, null) as string;
                record.notice = noticeProperty.GetValue(license, null) as string;
                summary = record;
            }
            return summary;
        }

        /// <summary>
        /// Meets the IGrantInformationContainer contract by passing this record to
        /// GrantInformation.Create.
        /// </summary>
        public IGrantInformation AsGrantInformation()
        {
            return GrantInformation.Create(this);
        }

        #endregion

    }
}
