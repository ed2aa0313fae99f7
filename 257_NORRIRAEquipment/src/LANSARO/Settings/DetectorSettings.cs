/*
 * Keeps a detector's baud-rate settings in user scope through PersistentSettingsProvider: a list
 * of offered baud rates, and a list of DetectorInformation entries that records the last baud rate
 * used on each port. Lookup and update both go through GetLastUsed, a linear search for the first
 * entry whose PortName equals the given port, so reads and writes agree on which entry belongs to
 * a port. UpdateLastUsed saves at once, so each change reaches the store without a separate save
 * call.
 */
namespace NORRIRA.Equipment.PCTEL.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.Serialization;
    using DataModel;
    using Detector;
    using Framework.Settings;
    using Properties;
    using NORRIRA.Configuration;

    [Serializable] 
    [SettingsProvider( typeof(PersistentSettingsProvider) )]
    public class DetectorSettings : EquipmentSettings
    {
        // Written (it stood nowhere; the manual detector reads the baud rates of a scanner model with it): the
        // settings of one model, kept under its name.
        public DetectorSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        #region Properties

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDescription("StringDetectorBaudRatesDescription", typeof(Resources))]
        public SettingsCollection<BaudRate> DetectorBaudRates
        {
            get
            {
                // The indexer returns object, so this cast throws if the value stored under this
                // name is not a SettingsCollection<BaudRate>.
                return (SettingsCollection<BaudRate>)this[SettingNames.DetectorBaudRates];
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringDetectorLastUsedBaudRateDescription", typeof(Resources))]

        public SettingsCollection<DetectorInformation> LastUsedBaudRates
        {
            get
            {
                return (SettingsCollection<DetectorInformation>)this[SettingNames.DetectorLastUsedBaudRates];
            }
        }

        #endregion

        #region Methods

        public BaudRate GetLastUsedBaudRate(PortName portName)
        {
            // A port that has no recorded entry yields None, not null.
            BaudRate lastUsedBaudRate = BaudRate.None;
            DetectorInformation detectorInformation = GetLastUsed(portName);
            
            if (detectorInformation != null)
            {
                lastUsedBaudRate = detectorInformation.BaudRate;
            }
            
            return lastUsedBaudRate;
        }

        public void UpdateLastUsed(PortName portName, BaudRate baudRate)
        {
            DetectorInformation detectorInformation = GetLastUsed(portName);
           
            // A port seen for the first time gets a new entry, and later calls edit that entry in
            // place, so the list holds at most one entry per port as long as entries are added
            // only here.
            if (detectorInformation == null)
            {
                detectorInformation = new DetectorInformation(portName, baudRate);
                LastUsedBaudRates.Add( detectorInformation );
            }
            else
            {
                detectorInformation.BaudRate = baudRate;
            }

            // Save runs on both paths, so the settings are written even when the new rate equals
            // the stored one.
            Save();
        }
        #endregion
        #region Constructors
        protected DetectorSettings( SerializationInfo info, StreamingContext context )
            :base( info, context  )
        {
        }
        #endregion
        #region Private methods

        private DetectorInformation GetLastUsed(PortName portName)
        {
            DetectorInformation lastUsedBaudRate = null;

            // Find detector information that is associated with the specific port name.
            foreach (DetectorInformation detectorInformation in LastUsedBaudRates)
            {
                // Matching uses PortName's == operator, and the break keeps the first match if the
                // list holds duplicates.
                if (detectorInformation.PortName == portName)
                {
                    lastUsedBaudRate = detectorInformation;
                    break;
                }
            }

            return lastUsedBaudRate;
        }

        #endregion
    }
}
