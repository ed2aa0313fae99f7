namespace NORRIRA.Equipment.DRT
{
    using System.Collections.Generic;
    using NORRIRA.Domain.Equipment;
    using NORRIRA.Equipment.DRT.Business;
    using NORRIRA.Equipment.DRT.Settings;

    // The constructor of the detector (it stood nowhere; written from the fields the class uses): it detects after
    // InitialDetectionInterval, with the detection settings' units as its filter.
    public partial class DRTDetector
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DRTDetector"/> class.
        /// </summary>
        public DRTDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(InitialDetectionInterval, enhancedDetectorInformation)
        {
            this.currentDrtDeviceList = new Dictionary<string, DRTDescriptor>();
            this.filter = new List<string>();
            this.enumerator = new DRTEnumerator();
            this.settings = new DetectionSettings();
            if (this.settings.SelectedUnits == null)
            {
                this.settings.SelectedUnits = new SelectedUnitCollection();
            }

            this.settings.SettingsSaving += this.OnSettingsSaving;
            this.UpdateSettings();
        }
    }
}
