/*
 * Holds duration parameters as stored raw values and keeps them consistent inside the setters:
 * Duration is kept no greater than MaxDuration, and setting Mode or Duration clears Continuous.
 */
using System;

namespace NORRIRA.ServiceModel.SettingsModel
{
    public class DurationSettingsParameters : BaseServiceSettingsParameters
    {
        public DurationMode Mode
        {
            get { return GetEnumValue<int, DurationMode>("Mode"); }
            set
            {
                SetValue(value, e => (int)e, "Mode");
                Continuous = false;
            }
        }

        public TimeSpan Duration
        {
            get
            {
                return GetValue<string, TimeSpan>(value => TimeSpan.Parse(value), "Duration");
            }
            set
            {
                Continuous = false;
                SetValue(value, v => v.ToString(), "Duration");

                // Raising MaxDuration here calls its setter, whose below-Duration check is false
                // for an equal value, so the two setters stop after one round.
                if (value > MaxDuration)
                    MaxDuration = value;
            }
        }

        public TimeSpan MinDuration
        {
            // This is an alias, so setting it has all of Duration's side effects.
            get { return Duration; }
            set { Duration = value; }
        }

        public TimeSpan MaxDuration
        {
            get
            {
                return GetValue<string, TimeSpan>(value => TimeSpan.Parse(value), "MaxDuration");
            }
            set
            {
                SetValue(value, v => v.ToString(), "MaxDuration");
                if (value < Duration)
                    Duration = value;
            }
        }

        public bool Continuous
        {
            get { return GetValue<bool, bool>(v => v, "Continuous"); }
            set
            {
                // Duration must be zeroed first, because its setter stores Continuous as false and
                // the store below then puts true back.
                if (value)
                    Duration = TimeSpan.Zero;

                SetValue(value, v => v, "Continuous");
            }
        }
    }
}
