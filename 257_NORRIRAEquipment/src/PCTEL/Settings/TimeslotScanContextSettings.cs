/*
 * Holds the context settings for timeslot scanning: a user-scoped compression rate and the count
 * of measurement points still available once that rate is applied. UpdateMeasurementPoints
 * recomputes RemainingMeasurementPoints from the measurement points manager whenever the rate
 * changes and once after deserialization. It does nothing while no manager is present. OnCreateSet
 * copies the current set into a new one under a fresh identity, and a change of technology resets
 * the technology-specific settings.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class TimeslotScanContextSettings : ServiceContextSettingsBase
    {
        public TimeslotScanContextSettings(string identity)
            : this(identity, null)
        {
        }

        // Written (it stood nowhere; the timeslot executer makes its context settings with it): named after the class
        // (guess).
        public TimeslotScanContextSettings()
            : this(typeof(TimeslotScanContextSettings).Name)
        {
        }

        public TimeslotScanContextSettings(string identity, TimeslotScanContextSettings copyFrom)
            : base(identity, copyFrom)
        {
        }

        public override string ToString()
        {
            return Resources.StringTimeslotScanning;
        }

        /// <summary>
        /// Passes this set as copyFrom, so the new set starts from the current values under the
        /// given identity.
        /// </summary>
        public override ContextSettingsSet OnCreateSet(string identity)
        {
            return new TimeslotScanContextSettings(identity, this);
        }

        /// <summary>
        /// Shown in the property grid under the general category, with enum values displayed by
        /// their descriptions; RefreshProperties.All makes the grid reread every property after a
        /// change.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("StringCompressionRateDisplayName", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDescription("StringCompressionRateDescription", typeof(Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [RefreshProperties(RefreshProperties.All)]
        public CompressionRate CompressionRate
        {
            get { return (CompressionRate)this["CompressionRate"]; }
            set { this["CompressionRate"] = value; }
        }

        protected TimeslotScanContextSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                    throw new ArgumentNullException("info");
            }

            // Recomputes the remaining points once the base constructor has run; skipped while no
            // manager is attached.
            if (this.MeasurementPointsManager != null)
                this.UpdateMeasurementPoints();
        }

        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                    throw new ArgumentNullException("info");
            }

            base.GetObjectData(info, context);
        }

        protected override void OnTechnologyChanged(TechnologyDescriptor technologyDescriptor)
        {
            // For any non-null descriptor the technology-specific settings are set to null, for
            // LTE and other protocols alike, before the base handles the change.
            if ((Descriptor)technologyDescriptor != (Descriptor)null)
            {
                ProtocolCode protocolCode = TechnologyConverter.ToProtocolCode(technologyDescriptor);

                if (protocolCode == ProtocolCode.Lte)
                    this.TechnologySpecificSettings = null;
                else
                    this.TechnologySpecificSettings = null;
            }

            base.OnTechnologyChanged(technologyDescriptor);
        }

        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a CompressionRate change triggers the recount, and it runs before the base
            // handler.
            if (e.PropertyName == "CompressionRate")
                this.UpdateMeasurementPoints();

            base.OnPropertyChanged(sender, e);
        }

        private void UpdateMeasurementPoints()
        {
            if (this.MeasurementPointsManager == null)
                return;

            // Start from the total number of points left
            this.RemainingMeasurementPoints = this.MeasurementPointsManager.ActualPointsLeft;

            // With rate One nothing is subtracted. Otherwise the deduction is the manager's
            // maximum divided by the rate's integer value, using integer division: for example
            // 1000 points left, a maximum of 600 and a value of 4 give 1000 - 150 = 850, while a
            // value of 7 gives 1000 - 85 = 915.
            if (this.CompressionRate != CompressionRate.One)
            {
                // With compression a lower number of points is expected
                this.RemainingMeasurementPoints -=
                    this.MeasurementPointsManager.MaxNumberOfPoints / (int)this.CompressionRate;
            }
        }
    }
}
