/*
 * Converts IP sniffing settings between forms: an extension class maps each of three filter values
 * to a localized display name and back, and two data-contract surrogates carry the filter and the
 * packet size as Int32 content, casting it back to the enum when the real object is requested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services
{
    public static class IPSniffingFilterExtension
    {
        /// <summary>
        /// Filled once by the static constructor and only read afterwards; keys are filter values,
        /// values are the resource strings shown to users.
        /// </summary>
        static Dictionary<IPSniffingFilter, String> filters;

        static IPSniffingFilterExtension()
        {
            filters = new Dictionary<IPSniffingFilter, string>();
            filters.Add(IPSniffingFilter.None, Resources.Settings_NetworkPerformance_General_IPSniffing_Mode_None);
            filters.Add(IPSniffingFilter.Optimized, Resources.Settings_NetworkPerformance_General_IPSniffing_Mode_Optimized);
            filters.Add(IPSniffingFilter.HeadersOnly, Resources.Settings_NetworkPerformance_General_IPSniffing_Mode_HeadersOnly);
        }

        public static String ToDisplayName(this IPSniffingFilter filter)
        {
            // Indexer lookup, so a filter value other than the three added in the static
            // constructor throws KeyNotFoundException.
            return filters[filter];
        }

        public static IPSniffingFilter FromDisplayName(this IPSniffingFilter filter, String displayName)
        {
            // The incoming filter value is overwritten, so only displayName matters; matching uses
            // exact, case-sensitive string equality, and when no name matches, FirstOrDefault
            // yields default(IPSniffingFilter), the value whose underlying number is zero.
            filter = filters.Where(kv => kv.Value == displayName)
                            .Select(kv => kv.Key)
                            .FirstOrDefault();

            return filter;
        }
    }

    /// <summary>
    /// Defines an IP sniffing filter for service operations.
    /// </summary>
    [DataContract(Name = "IPSniffingFilter", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class IPSniffingFilterSurrogate : ContentSurrogate<Int32>
    {
        /// <summary>
        /// Called when the real object is requested.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns>The real object.</returns>
        protected override Object OnCreateRealObject(Int32 content)
        {
            // The stored integer is cast straight back, with no check that it names a defined
            // IPSniffingFilter member.
            return (IPSniffingFilter)content;
        }

        /// <summary>
        /// Stores the filter's underlying Int32 as the surrogate content, which OnCreateRealObject
        /// reverses.
        /// </summary>
        internal IPSniffingFilterSurrogate(IPSniffingFilter filter)
            : base((Int32)filter)
        {
        }
    }

    /// <summary>
    /// Defines an IP sniffing packet size for service operations.
    /// </summary>
    [DataContract(Name = "IPSniffingPacketSize", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class IPSniffingPacketSizeSurrogate : ContentSurrogate<Int32>
    {
        /// <summary>
        /// Called when the real object is requested.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns>The real object.</returns>
        protected override Object OnCreateRealObject(Int32 content)
        {
            return (IPSniffingPacketSize)content;
        }

        internal IPSniffingPacketSizeSurrogate(IPSniffingPacketSize packetSize)
            : base((Int32)packetSize)
        {
        }
    }
}
