/*
 * The TypeConverter attribute makes EnumDescriptionConverter this enum's converter, and each
 * member names a resource key in Properties.Resources; Continue is 0, so it is the default.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    using System.ComponentModel;
    using Configuration;

    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum ServiceControlFailureAction
    {
        [LocalizedDescription("StringContinueOnFailDescription", typeof(Properties.Resources))]
        Continue,
        [LocalizedDescription("StringFailOnFailDescription", typeof(Properties.Resources))]
        Fail
    }
}
