/*
 * Runs an action only when the licence for a radio technology is granted. A static table maps
 * CDMA1x and GSM to factories for licence marker classes. ExecuteWithLicenseDemand creates the
 * marker, then runs the action. It catches and drops LicenseException, so a denied licence quietly
 * skips the action. Technologies missing from the table are traced and rejected with
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
	internal static class LicenseConditional
    {
		private static readonly Dictionary<RadioTechnology, Func<LicensedObject>> TechnologyToLicensedObject;

		static LicenseConditional()
		{
			var tmpTechnologyToLicensedObject = new Dictionary<RadioTechnology, Func<LicensedObject>>();

			tmpTechnologyToLicensedObject.Add(RadioTechnology.CDMA1x, () => new CdmaRadioTechnology());
            tmpTechnologyToLicensedObject.Add(RadioTechnology.GSM, () => new GsmRadioTechnology());
			
			TechnologyToLicensedObject = tmpTechnologyToLicensedObject;
		}

		internal static void ExecuteWithLicenseDemand(RadioTechnology technology, Action action)
		{
			Func<LicensedObject> getLicenseObject;
			if (TechnologyToLicensedObject.TryGetValue(technology, out getLicenseObject))
			{
				try
				{
					// The object is discarded; only constructing it matters, as the licence check.
					getLicenseObject();
					// Runs only if the line above did not throw, and a LicenseException raised
					// inside the action is also swallowed.
					action();
				}
				catch(System.ComponentModel.LicenseException)
				{
                    //do nothing
				}
			}
			else
			{
				Tracer.Write(TraceCategory.Reporting, TraceEventType.Information, "ExecuteWithLicenseDemand() : cannot demand license, no mapping found: {0}", technology);
				throw new NotSupportedException(technology.ToString());
			}
		}
	
    }

	/// <summary>
	/// These attributes tie each marker class to its technology and licence provider.
	/// </summary>
	[RadioTechnologyLicense(RadioTechnology.CDMA1x)]
    [System.ComponentModel.LicenseProvider(typeof(LicenseProvider))]
    sealed class CdmaRadioTechnology : LicensedObject
    {
    }

	[RadioTechnologyLicense(RadioTechnology.GSM)]
    [System.ComponentModel.LicenseProvider(typeof(LicenseProvider))]
    sealed class GsmRadioTechnology : LicensedObject
    {
    }
}
