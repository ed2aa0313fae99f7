/*
 * String constants naming properties, one name per key. They are const fields, so each value is
 * compiled into the code that uses it, and changing a value takes effect only once that code is
 * rebuilt.
 */
namespace NORRIRA.DataModel
{
  public static class PropertyLabels
  {
    public const string Label = "Label";

    public const string ProviderType = "ProviderType";

    public const string Identity = "Identity";

    public const string ModelIdentity = "ModelIdentity";

    public const string FamilyIdentity = "FamilyIdentity"; 

    public const string InstanceIdentity = "InstanceIdentity"; 

    public const string RecurringIdentity = "RecurringIdentity";

    public const string ServerInstanceIdentity = "ServerInstanceIdentity";

    public const string ChannelCategory = "ChannelCategory";

    public const string ProducerIdentity = "ProducerIdentity";

    public const string Name = "Name";

    public const string CompositeIdentity = "CompositeIdentity";

    public const string ProviderInstanceIdentity = "ProviderInstanceIdentity";

    public const string ServiceSessionIdentity = "ServiceSessionIdentity";

    public const string UtcTime = "UtcTime";

    public const string ServiceAction = "ServiceAction";

    public const string ServiceExecutionSummary = "ServiceExecutionSummary";

    public const string AttachTime = "AttachTime";

    public const string DetachTime = "DetachTime";

    /// <summary>
    /// Holds the same text as Revision below, so anything keyed by the string sees RevisionLabel
    /// and Revision as one key.
    /// </summary>
    public const string RevisionLabel = "Revision";

    public const string ElementCount = "ElementCount";

    /// <summary>
    /// The text is the upper-case "MSISDN", not the field's own spelling MsIsdn, so a lookup that
    /// expects the member name will not match.
    /// </summary>
    public const string MsIsdn = "MSISDN";

    public const string DeviceIdentity = "DeviceIdentity";

    public const string Parent = "Parent";

    public const string LocationPaths = "LocationPaths";

    public const string IMEI = "IMEI";

    public const string IMSI = "IMSI";

    /// <summary>
    /// Holds the same text as RevisionLabel.
    /// </summary>
    public const string Revision = "Revision";

    public const string AndroidSerialNumber = "AndroidSerialNumber";

    public const string ServiceProviderType = "ServiceProviderType";
  }
}
