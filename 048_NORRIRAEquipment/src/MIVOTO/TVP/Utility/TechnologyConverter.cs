using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.Utility
{
	/// <summary>
	/// Converts a NORRIRA Technology to a CasSystemCapabilities
	/// </summary>
	internal static class TechnologyConverter
	{
		/// <summary>
		/// Converts a NORRIRA Technology to a CasSystemCapabilities
		/// </summary>
		internal static CasSystemCapabilities ToSystemCapability(this Technology technology)
		{
			return technology.Descriptor.ToSystemCapability();
		}

		/// <summary>
		/// Converts a NORRIRA TechnologyDescriptor to a CasSystemCapabilities
		/// </summary>
		internal static CasSystemCapabilities ToSystemCapability(this TechnologyDescriptor technologyDescriptor)
		{
			CasSystemCapabilities capability = CasSystemCapabilities.None;

			if (technologyDescriptor == Gsm.TechnologyDescriptor)
			{
				capability = CasSystemCapabilities.Gsm;
			}
			else if (technologyDescriptor == Wcdma.TechnologyDescriptor)
			{
				capability = CasSystemCapabilities.Wcdma;
			}
			else
			{
				Tracer.Write(TraceCategory.Core_Services, TraceEventType.Error, "Cannot convert '{0}' to CasSystemCapabilities");
				throw new ArgumentException("Cannot convert '{0}' to CasSystemCapabilities");
			}

			return capability;
		}

		/// <summary>
		/// Converts a enumarable of descriptors to a capability enum flags
		/// </summary>
		internal static CasSystemCapabilities ToSystemCapability(this IEnumerable<TechnologyDescriptor> technologyDescriptors)
		{
			var capability = CasSystemCapabilities.None;

			foreach (var descriptor in technologyDescriptors)
			{
				capability |= descriptor.ToSystemCapability();
			}

			return capability;

		}

		/// <summary>
		/// Converts capability enum flags to a enumarable of technology descriptors
		/// </summary>
		internal static IEnumerable<TechnologyDescriptor> ToTechnologyDescriptors(this CasSystemCapabilities capability, bool isGsmOnly)
		{
			var technologyDescriptors = new List<TechnologyDescriptor>();

			if ((capability & CasSystemCapabilities.Gsm) == CasSystemCapabilities.Gsm)
			{
				technologyDescriptors.Add(Gsm.TechnologyDescriptor);
			}

			if ((capability & CasSystemCapabilities.Wcdma) == CasSystemCapabilities.Wcdma)
			{
				if (!isGsmOnly)
				{
					technologyDescriptors.Add(Wcdma.TechnologyDescriptor);
				}
			}

			return technologyDescriptors.AsEnumerable();
		}
    }
}
