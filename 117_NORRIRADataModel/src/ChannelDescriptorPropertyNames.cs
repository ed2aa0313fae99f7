namespace NORRIRA.DataModel
{
    /// <summary>
    /// Names of the properties that identify a channel in a <see cref="ChannelDescriptor"/>.
    /// </summary>
    internal static class ChannelDescriptorPropertyNames
    {
        internal const string ChannelCategoryPropertyName = "ChannelCategory";
        internal const string InstanceIdentityPropertyName = "InstanceIdentity";
        internal const string ProducerIdentityPropertyName = "ProducerIdentity";
    }
}
