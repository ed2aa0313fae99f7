/*
 * Maps the four MuxPdu channel types to resource strings through a static lookup table, and
 * returns an empty string for any other ChannelType.
 */
namespace NORRIRA.Refinement.Utility
{
    using System.Collections.Generic;


    public static class ChannelConfigurationInformation
    {
        /// <summary>
        /// Dictionary with string values for ChannelType
        /// </summary>
        private static Dictionary<ChannelType, string> channelTypeStrings = new Dictionary<ChannelType, string>()
        {
            { ChannelType.MuxPdu1, Resources.Strings.MuxPdu1 },
            { ChannelType.MuxPdu2, Resources.Strings.MuxPdu2 },
            { ChannelType.MuxPdu3, Resources.Strings.MuxPdu3 },
            { ChannelType.MuxPdu5, Resources.Strings.MuxPdu5 }
        };

        /// <summary>
        /// The table is filled once, when the class is first used; a missing key or a null resource
        /// string comes back as string.Empty, never null.
        /// </summary>
        public static string StringValue(this ChannelType value)
        {
            string returnValue;
            channelTypeStrings.TryGetValue(value, out returnValue);
            return returnValue ?? string.Empty;
        }
    }
}
