/*
 * Extension methods pull the measurement types, the measurement identity and a release flag out of
 * a decoded measurement control message, with one method for each release branch of the message.
 * Each method first resets its out values. It then walks the nested optional containers of its
 * branch with null checks. When the branch or its command is absent, it returns an empty list, a
 * false flag and a null identity. The three methods share no state and can be called in any order.
 */
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.L3
{
    public static class ExtendsMeasurementControl
    {        
        /// <summary>
        /// Reads the branch at msg.Optionalr3. The list holds at most two entries: the modify
        /// command's measurement type first, when present, then the setup value. A command that
        /// carries only release yields an empty list with optionalRelease set to true. msg must not
        /// be null, because its members are read without a check.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "Reviwed, suppression OK here")]
        public static List<IeMeasurementType> GetR3Measurements(this MeasurementControl msg, out bool optionalRelease, out byte? messageIdentity)
        {
            // The out values are assigned before any check, so every return path leaves them
            // defined and callers see false and null whenever the branch is missing.
            optionalRelease = false;
            messageIdentity = null;

            List<IeMeasurementType> measurements = new List<IeMeasurementType>();
            if (msg.Optionalr3 != null && msg.Optionalr3.measurementControl_r3 != null)
            {
                IeMeasurementControl_r3_IEs ies = msg.Optionalr3.measurementControl_r3;
                if (ies.measurementIdentity != null)
                    messageIdentity = ies.measurementIdentity.MeasurementIdentity;

                if (ies.measurementCommand != null)
                {
                    // Modify counts only when it also carries a measurement type; a modify without
                    // one adds nothing to the list.
                    if (ies.measurementCommand.Optionalmodify != null && ies.measurementCommand.Optionalmodify.OptionalmeasurementType != null)
                        measurements.Add(ies.measurementCommand.Optionalmodify.OptionalmeasurementType);

                    if (ies.measurementCommand.Optionalsetup != null)
                        measurements.Add(ies.measurementCommand.Optionalsetup);

                    // Release adds no list entry, only the flag, so one command can yield both
                    // list entries and the flag together.
                    if (ies.measurementCommand.Optionalrelease != null)
                        optionalRelease = true;
                }
            }

            return measurements;
        }

        /// <summary>
        /// Same extraction as GetR3Measurements, except that the branch is reached through
        /// Optionallater_than_r3 and then Optionalr4, and the list holds the R4 measurement type.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "Reviwed, suppression OK here")]
        public static List<IeMeasurementType_r4> GetR4Measurements(this MeasurementControl msg, out bool optionalRelease, out byte? messageIdentity)
        {
            optionalRelease = false;
            messageIdentity = null;

            List<IeMeasurementType_r4> measurements = new List<IeMeasurementType_r4>();
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.Optionalr4 != null && msg.Optionallater_than_r3.Optionalr4.measurementControl_r4 != null)
            {
                IeMeasurementControl_r4_IEs ies = msg.Optionallater_than_r3.Optionalr4.measurementControl_r4;
                if (ies.measurementIdentity != null)
                    messageIdentity = ies.measurementIdentity.MeasurementIdentity;

                if (ies.measurementCommand != null)
                {
                    IeMeasurementCommand_r4 msc = ies.measurementCommand;
                    if (msc.Optionalmodify != null && msc.Optionalmodify.OptionalmeasurementType != null)
                        measurements.Add(msc.Optionalmodify.OptionalmeasurementType);

                    if (msc.Optionalsetup != null)
                        measurements.Add(msc.Optionalsetup);

                    if (msc.Optionalrelease != null)
                        optionalRelease = true;
                }
            }

            return measurements;
        }

        /// <summary>
        /// Same extraction one level deeper: Optionallater_than_r3, then Optionallater_than_r4,
        /// then Optionalr6. Every link must be non-null, otherwise the defaults are returned.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "Reviwed, suppression OK here")]
        public static List<IeMeasurementType_r6> GetR6Measurements(this MeasurementControl msg, out bool optionalRelease, out byte? messageIdentity)
        {
            optionalRelease = false;
            messageIdentity = null;

            List<IeMeasurementType_r6> measurements = new List<IeMeasurementType_r6>();
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.Optionallater_than_r4 != null                
                && msg.Optionallater_than_r3.Optionallater_than_r4.Optionalr6 != null && msg.Optionallater_than_r3.Optionallater_than_r4.Optionalr6.measurementControl_r6 != null)
            {
                IeMeasurementControl_r6_IEs ies = msg.Optionallater_than_r3.Optionallater_than_r4.Optionalr6.measurementControl_r6;
                if (ies.measurementIdentity != null)
                    messageIdentity = ies.measurementIdentity.MeasurementIdentity;

                if (ies.measurementCommand != null)
                {                        
                    if (ies.measurementCommand.Optionalmodify != null && ies.measurementCommand.Optionalmodify.OptionalmeasurementType != null)
                        measurements.Add(ies.measurementCommand.Optionalmodify.OptionalmeasurementType);

                    if (ies.measurementCommand.Optionalsetup != null)
                        measurements.Add(ies.measurementCommand.Optionalsetup);

                    if (ies.measurementCommand.Optionalrelease != null)
                        optionalRelease = true;
                }
            }
                
            return measurements;
        }
    }
}
