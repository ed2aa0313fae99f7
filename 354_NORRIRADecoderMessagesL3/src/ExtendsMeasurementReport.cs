/*
 * Gathers every event result that a decoded measurement report may carry, from its base field and
 * from nested non-critical extension containers, into one read-only list. GetEventResults walks
 * the extensions from outer to inner. The private Get helpers step through the intermediate
 * containers. The ExtractEventResults overloads turn each container's version-specific fields into
 * a fresh IeEventResults that holds only an event ID or a positioning choice. A deeper container
 * is visited only when the container enclosing it exists, so the list order is always base, v4b0,
 * v770, v860, v920, with absent or empty levels skipped.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    public static class ExtendsMeasurementReport
    {
        /// <summary>
        /// Returns one or more possible events for a measurement report. If there are several candidates, there's no way to know which one
        /// was intended from the decoded raw message. In that case, all candidates in the order specified in 25.331 should be returned.
        /// http://www.3gpp.org/ftp/tsg_ran/WG2_RL2/TSGR2_60/Docs/R2-080390.zip for further reasoning.
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static IReadOnlyList<IeEventResults> GetEventResults(this MeasurementReport msg)
        {
            // This list is returned as it stands, so a report with no event results at any level
            // yields an empty list rather than null.
            List<IeEventResults> events = new List<IeEventResults>();
            // 7.2, Rel-93
            if (msg.OptionaleventResults != null)
                events.Add(msg.OptionaleventResults);

            // 7.2 Rel-4
            MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions v4B0 = GetV4B0Extension(msg);
            // The v4b0 container gates every later level, because v770, v860 and v920 are reached
            // only through it; a report without it yields at most the base entry.
            if (v4B0 != null)
            {   
                // The local e is reused for each level. Each extractor returns null when its level
                // carries none of the fields it copies, and null is never added to the list.
                IeEventResults e = ExtractEventResults(v4B0);
                if (e != null)
                    events.Add(e);

                // 7.2 Rel-7
                MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions v770 = GetV770Extension(v4B0);
                if (v770 != null)
                {
                    e = ExtractEventResults(v770);
                    if (e != null)
                        events.Add(e);
                    
                    // 7.2 Rel-8
                    MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions v860 = GetV860Extension(v770);
                    // GetV860Extension and GetV920Extension read their argument without a check,
                    // so these nested null tests keep them from being handed null.
                    if (v860 != null)
                    {
                        e = ExtractEventResults(v860);
                        if (e != null)
                            events.Add(e);

                        //7.2 Rel-9 version920
                        MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions v920 = GetV920Extension(v860);
                        if (v920 != null)
                        {
                            e = ExtractEventResults(v920);
                            if (e != null)
                                events.Add(e);
                        }
                    }
                }
            }

            return events;
        }

        /// <summary>
        /// Steps through v390 and its later-extensions wrapper to reach the v4b0 container. Returns
        /// null if either wrapper or the container itself is missing.
        /// </summary>
        private static MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions GetV4B0Extension(MeasurementReport msg)
        {
            if (msg.Optionalv390nonCriticalExtensions != null && msg.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions != null)
                return msg.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions;
            else
                return null;
        }

        /// <summary>
        /// Walks v590, v5b0 and v690 down to v770 and returns null at the first missing link. The
        /// v4B0 argument is read without a check, so it must not be null; GetEventResults only
        /// calls this after testing it.
        /// </summary>
        private static MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions GetV770Extension(MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions v4B0)
        {
            MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions v5 = v4B0.Optionalv590NonCriticalExtensions;
            if (v5 != null)
            {
                MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions v5b = v5.Optionalv5b0NonCriticalExtensions;
                if (v5b != null)
                {
                    MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions v6 = v5b.Optionalv690NonCriticalExtensions;
                    if (v6 != null)
                        return v6.Optionalv770NonCriticalExtensions;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the v860 child of a non-null v770 container, or null when that child is absent;
        /// the argument itself is not checked.
        /// </summary>
        private static MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions GetV860Extension(MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions v770)
        {
            MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions v860 = v770.Optionalv860NonCriticalExtensions;
            return v860;
        }

        /// <summary>
        /// Same single step from v860 to v920; version860 must not be null.
        /// </summary>
        private static MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions GetV920Extension(MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions version860)
        {
            MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions v920 = version860.Optionalv920NonCriticalExtensions;
            return v920;
        }

        /// <summary>
        /// Copies only the eventID of the inter-frequency LCR results into the
        /// interFreqEventResults field of a new IeEventResults, leaving every other field unset.
        /// measurementReport_v4b0ext is read without a null check, so it must be present whenever
        /// the v4b0 container is.
        /// </summary>
        private static IeEventResults ExtractEventResults(MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions v4B0)
        {
            if (v4B0.measurementReport_v4b0ext.OptionalinterFreqEventResults_LCR != null)
            {
                IeEventResults events = new IeEventResults();
                events.OptionalinterFreqEventResults = new IeInterFreqEventResults();
                events.OptionalinterFreqEventResults.eventID = v4B0.measurementReport_v4b0ext.OptionalinterFreqEventResults_LCR.eventID;
                return events;
            }
            else
                return null;
        }

        /// <summary>
        /// Copies only the _choice_2 value of the positioning event results into a new positioning
        /// result object. Unlike the other overloads, it also accepts a null container and returns
        /// null for it.
        /// </summary>
        private static IeEventResults ExtractEventResults(MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions v770)
        {
            if (v770 != null && v770.measurementReport_v770ext.OptionaleventResults != null && v770.measurementReport_v770ext.OptionaleventResults.Optionalue_positioning_MeasurementEventResults != null)
            {
                IeEventResults events = new IeEventResults();
                events.Optionalue_positioning_MeasurementEventResults = new IeUE_Positioning_MeasurementEventResults();
                events.Optionalue_positioning_MeasurementEventResults._choice_2 = v770.measurementReport_v770ext.OptionaleventResults.Optionalue_positioning_MeasurementEventResults._choice_2;
                return events;
            }
            else
                return null;
        }

        /// <summary>
        /// Builds one IeEventResults that can carry two fields at once: the positioning results,
        /// and an E-UTRA event ID mapped onto interRATEventResults. Because &amp;&amp; binds
        /// tighter than ||, the outer test reads as (event results with positioning) or (E-UTRA
        /// results). The two inner checks repeat those halves, so each field is filled only when
        /// its own source exists. Example: when only E-UTRA results are present, the object has
        /// interRATEventResults set and the positioning field unset.
        /// </summary>
        private static IeEventResults ExtractEventResults(MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions v860)
        {
            if (v860.measurementReport_v860ext.OptionaleventResults != null && v860.measurementReport_v860ext.OptionaleventResults.Optionalue_positioning_MeasurementEventResults != null ||
                v860.measurementReport_v860ext.Optionaleutra_EventResults != null)
            {
                IeEventResults events = new IeEventResults();

                if (v860.measurementReport_v860ext.OptionaleventResults != null && v860.measurementReport_v860ext.OptionaleventResults.Optionalue_positioning_MeasurementEventResults != null)
                {
                    events.Optionalue_positioning_MeasurementEventResults = new IeUE_Positioning_MeasurementEventResults();
                    events.Optionalue_positioning_MeasurementEventResults._choice_2 = v860.measurementReport_v860ext.OptionaleventResults.Optionalue_positioning_MeasurementEventResults._choice_2;
                }
                if (v860.measurementReport_v860ext.Optionaleutra_EventResults != null)
                {
                    events.OptionalinterRATEventResults = new IeInterRATEventResults();
                    events.OptionalinterRATEventResults.eventID = v860.measurementReport_v860ext.Optionaleutra_EventResults.eventID;
                }

                return events;
            }
            else
                return null;
        }

        /// <summary>
        /// Maps the event ID of the results on the secondary uplink frequency onto
        /// intraFreqEventResults. The source's intraFreqEventResults is read without a check, so it
        /// must be present whenever eventResultsOnSecUlFreq is.
        /// </summary>
        private static IeEventResults ExtractEventResults(MeasurementReport.Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions version920)
        {
            if (version920.measurementReport_v920ext.OptionaleventResultsOnSecUlFreq != null)
            {
                IeEventResults events = new IeEventResults();
                events.OptionalintraFreqEventResults = new IeIntraFreqEventResults();
                events.OptionalintraFreqEventResults.eventID = version920.measurementReport_v920ext.OptionaleventResultsOnSecUlFreq.intraFreqEventResults.eventID;
                return events;
            }
            else
                return null;
        }
    }
}
