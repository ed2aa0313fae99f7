/*
 * Contract shared by the generic start-scan steps: a chosen scan-settings entry and, read-only,
 * the identity of the scan service the step works with.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.ServiceControl.Activities
{
    public interface IStartScan
    {
        /// <summary>
        /// StartScanActivity fills Item1 with the settings display name and Item2 with the settings
        /// type; the designer skips serializing it and refreshes all properties when it changes.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDisplayName("StringStartScanSettingsDisplayName", typeof(Resources)), LocalizedCategory("StringServiceActivityServiceCategory", typeof(Resources)), TypeConverter(typeof(ScanSettingsConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        Tuple<string, Type> ScanSettings { get; set; }

        // ScanSettingsConverter reads the scan service of the start step through this interface.
        NORRIRA.IdentityRepository.ServiceIdentity ScanServiceIdentity { get; }
    }
}
