/*
 * Generic base for the start-scan steps, each bound to one IService type and validated by
 * StartScanActivityValidator. It keeps the chosen scan settings as a display name plus settings
 * type, and exposes the base service identity to IStartScan while hiding it from the property
 * grid.
 */
using System;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.ServiceControl.Activities
{
    [ActivityValidator(typeof(StartScanActivityValidator))]
    public abstract class StartScanActivity<TService> : StartInfiniteServiceActivity<TService>, IStartScan where TService : IService
    {
        // Fields
        public const string ScanSettingsPropertyName = "ScanSettings";
        /// <summary>
        /// Cache behind ScanSettings; null until the setter runs or the getter derives it from
        /// SelectedSet.
        /// </summary>
        private Tuple<string, Type> selectedScanSettings;

        // Methods
        protected StartScanActivity()
            : base(1)
        {
            // The step closes at the scan's first start or progress event (StartInfiniteServiceActivity's count).
            // There is no settings type until scan settings are picked; the ScanSettings setter
            // fills it in.
            base.SettingsType = null;
        }
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDisplayName("StringStartScanSettingsDisplayName", typeof(Resources)), LocalizedCategory("StringServiceActivityServiceCategory", typeof(Resources)), TypeConverter(typeof(ScanSettingsConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Tuple<string, Type> ScanSettings
        {
            get
            {
                // SelectedSet is consulted only while the cache is empty; if it is not a
                // ServiceSettings the getter returns null and tries again on the next read, and
                // once filled the cache stays even if SelectedSet changes.
                if (this.selectedScanSettings == null)
                {
                    ServiceSettings selectedSet = base.SelectedSet as ServiceSettings;
                    if (selectedSet != null)
                    {
                        this.selectedScanSettings = Tuple.Create<string, Type>(selectedSet.SettingsDisplayName, selectedSet.GetType());
                    }
                }
                return this.selectedScanSettings;
            }
            set
            {
                // Stores the tuple, makes Item2 the base SettingsType and clears any chosen
                // ServiceSettingsSet, so no set chosen for the previous type remains; a null value
                // is stored, then value.Item2 throws a NullReferenceException.
                this.selectedScanSettings = value;
                base.SettingsType = value.Item2;
                base.ServiceSettingsSet = null;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public ServiceIdentity ScanServiceIdentity
        {
            get
            {
                return base.ServiceIdentity;
            }
        }
    }
}
