/*
 * Declares switching phone functionality: Capabilities lists the modes offered, SetMode applies
 * one and CurrentMode reads it; the enum's alias names share the Minimum and Full values.
 */
using System.Collections.Generic;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
	[CategoryGridCategory("SetPhoneFunctionalityName", typeof(Resources))]
	public interface ISetPhoneFunctionality : IAddition
	{
		IEnumerable<PhoneFunctionality> Capabilities { get; }

		bool SetMode(PhoneFunctionality phoneFunctionalityState);

		PhoneFunctionality CurrentMode { get; }
	}
}
