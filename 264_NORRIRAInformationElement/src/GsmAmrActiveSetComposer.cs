/*
 * Builds the GSM AMR active-set information elements (codec uplink and downlink lists, threshold,
 * hysteresis and the lower and upper C/I limits) and sends each one through the inherited Send.
 * Derived composers call the protected Create methods. Each method stores the element it builds in
 * the matching Latest property before sending it, so later calls can compare against what was last
 * emitted. The OutOfContext variants send an element without a value only when the last one sent
 * was in context, so repeated clears are emitted once. Codec lists are sent only when they change,
 * while threshold, hysteresis and the limits are rebuilt and sent on every call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.GsmActiveSetHysteresis)]
    [ComposesInformationElement(InformationElementIdentity.GsmAmrActiveSetCodecUplink)]
    [ComposesInformationElement(InformationElementIdentity.GsmActiveSetUpperCiLimit)]
    [ComposesInformationElement(InformationElementIdentity.GsmAmrActiveSetCodecDownlink)]
    [ComposesInformationElement(InformationElementIdentity.GsmActiveSetThreshold)]
    [ComposesInformationElement(InformationElementIdentity.GsmActiveSetLowerCiLimit)]
    public abstract class GsmAmrActiveSetComposer : Composer
    {
        #region Protected methods

        protected void CreateGsmAmrActiveSetCodecDownlinkIfChanged(UtcTime utcTime, IEnumerable<int> value)
        {
            // Sends when nothing has been sent yet, when the last element was out of context, or
            // when the list differs from the last one. A list equal to the previous in-context
            // value sends nothing.
            if (LatestGsmAmrActiveSetCodecDownlink == null || 
                !LatestGsmAmrActiveSetCodecDownlink.InContext || 
                ListComparer.CompareEnumerables(LatestGsmAmrActiveSetCodecDownlink.Value, value) != 0)
            {
                CreateGsmAmrActiveSetCodecDownlink(utcTime, value);
            }
        }

        protected void CreateGsmAmrActiveSetCodecDownlinkOutOfContext(UtcTime utcTime)
        {
            // Null means nothing was ever sent, so there is nothing to clear. If the last element
            // is already out of context, a second clear is suppressed.
            if (LatestGsmAmrActiveSetCodecDownlink != null && LatestGsmAmrActiveSetCodecDownlink.InContext)
            {
                LatestGsmAmrActiveSetCodecDownlink = new GsmAmrActiveSetCodecDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmAmrActiveSetCodecDownlink);
            }
        }

        protected void CreateGsmAmrActiveSetCodecUplinkIfChanged(UtcTime utcTime, IEnumerable<int> value)
        {
            if (LatestGsmAmrActiveSetCodecUplink == null ||
                (!LatestGsmAmrActiveSetCodecUplink.InContext || ListComparer.CompareEnumerables(LatestGsmAmrActiveSetCodecUplink.Value, value) != 0))
            {
                CreateGsmAmrActiveSetCodecUplink(utcTime, value);
            }
        }

        protected void CreateGsmAmrActiveSetCodecUplinkOutOfContext(UtcTime utcTime)
        {
            // Follows the same rule as the downlink clear: send only if an in-context element was
            // sent last.
            if (LatestGsmAmrActiveSetCodecUplink != null) 
            {
                if (LatestGsmAmrActiveSetCodecUplink.InContext) 
                {
                    LatestGsmAmrActiveSetCodecUplink = new GsmAmrActiveSetCodecUplink(utcTime, ProviderInstanceIdentity);
                    Send(LatestGsmAmrActiveSetCodecUplink);
                }
            }
        }

        #region Protected method for Threshold, Hysteresis, and both CiLimits

        /// <summary>
        /// Threshold and hysteresis are each sent or cleared on their own, with no change check.
        /// The C/I limits are derived from index pairs of the two lists, so both lists must be
        /// non-empty for limits to be produced.
        /// </summary>
        protected void CreateOrClearThresholdAndHysteresisAndCiLimits(UtcTime utcTime, ReadOnlyCollection<byte> thresholds, ReadOnlyCollection<byte> hysteresis)
        {

            if (thresholds.Count > 0)
            {
                CreateGsmAmrActiveSetThreshold(utcTime, thresholds);
            }
            else
            {
                CreateGsmAmrActiveSetThresholdOutOfContext(utcTime);
            }

            if (hysteresis.Count > 0)
            {
                CreateGsmAmrActiveSetHysteresis(utcTime, hysteresis);
            }
            else
            {
                CreateGsmAmrActiveSetHysteresisOutOfContext(utcTime);
            }

            // Only indices present in both lists can be paired; a shorter hysteresis list cuts the
            // threshold rows used, and the reverse.
            var rowsToCalculate = Math.Min(thresholds.Count, hysteresis.Count);

            if (rowsToCalculate > 0)
            {
                List<byte> lowerCiLimitList = new List<byte>();
                List<byte> upperCiLimitList = new List<byte>();
                // The upper list gets a leading 0 for row 0 and the lower list does not, so the
                // upper list is always one entry longer. With four pairs, lower holds 3 values and
                // upper holds 4.
                upperCiLimitList.Add(0);

                // Pass i uses index i - 1, but pass 1 falls to default, so index 0 never feeds a
                // limit and indices above 3 are ignored. With rowsToCalculate = 2, lower is
                // [L(t1,h1)] and upper is [0, U(t1,h1)]. With 1, lower is empty and upper is [0],
                // yet both are still sent in context.
                for (int i = 1; i <= rowsToCalculate; i++)
                {
                    switch (i)
                    {
                        case 2:
                            lowerCiLimitList.Add(CalculateLowerCiLimit(thresholds[1], hysteresis[1]));
                            upperCiLimitList.Add(CalculateUpperCiLimit(thresholds[1], hysteresis[1]));
                            break;
                        case 3:
                            lowerCiLimitList.Add(CalculateLowerCiLimit(thresholds[2], hysteresis[2]));
                            upperCiLimitList.Add(CalculateUpperCiLimit(thresholds[2], hysteresis[2]));
                            break;
                        case 4:
                            lowerCiLimitList.Add(CalculateLowerCiLimit(thresholds[3], hysteresis[3]));
                            upperCiLimitList.Add(CalculateUpperCiLimit(thresholds[3], hysteresis[3]));
                            break;
                        default:
                            break;
                    }
                }
                CreateGsmAmrActiveSetLowerCiLimit(utcTime, lowerCiLimitList);
                CreateGsmAmrActiveSetUpperCiLimit(utcTime, upperCiLimitList);
            }
            else
            {
                // If either input list is empty, both limits are cleared together, even when the
                // other list had values.
                CreateGsmAmrActiveSetLowerCiLimitOutOfContext(utcTime);
                CreateGsmAmrActiveSetUpperCiLimitOutOfContext(utcTime);
            }
        }




        #endregion



        #region Protected methods for UpperCiLimit, LowerCiLimit, Hysteresis and Threshold

        /// <summary>
        /// Sends unconditionally; the lower-limit, hysteresis and threshold builders below behave
        /// the same, each paired with an OutOfContext method that clears only after an in-context
        /// send.
        /// </summary>
        protected void CreateGsmAmrActiveSetUpperCiLimit(UtcTime utcTime, IEnumerable<byte> value)
        {
            LatestGsmAmrActiveSetUpperCiLimit = new GsmAmrActiveSetUpperCiLimit(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmAmrActiveSetUpperCiLimit);
        }

        protected void CreateGsmAmrActiveSetUpperCiLimitOutOfContext(UtcTime utcTime)
        {
            if (LatestGsmAmrActiveSetUpperCiLimit != null && LatestGsmAmrActiveSetUpperCiLimit.InContext)
            {
                LatestGsmAmrActiveSetUpperCiLimit = new GsmAmrActiveSetUpperCiLimit(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmAmrActiveSetUpperCiLimit);
            }
        }

        protected void CreateGsmAmrActiveSetLowerCiLimit(UtcTime utcTime, IEnumerable<byte> value)
        {
            LatestGsmAmrActiveSetLowerCiLimit = new GsmAmrActiveSetLowerCiLimit(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmAmrActiveSetLowerCiLimit);
        }

        protected void CreateGsmAmrActiveSetLowerCiLimitOutOfContext(UtcTime utcTime)
        {
            if (LatestGsmAmrActiveSetLowerCiLimit != null && LatestGsmAmrActiveSetLowerCiLimit.InContext)
            {
                LatestGsmAmrActiveSetLowerCiLimit = new GsmAmrActiveSetLowerCiLimit(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmAmrActiveSetLowerCiLimit);
            }
        }

        protected void CreateGsmAmrActiveSetHysteresis(UtcTime utcTime, ReadOnlyCollection<byte> value)
        {
            LatestGsmAmrActiveSetHysteresis = new GsmAmrActiveSetHysteresis(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmAmrActiveSetHysteresis);
        }

        protected void CreateGsmAmrActiveSetHysteresisOutOfContext(UtcTime utcTime)
        {
            if (LatestGsmAmrActiveSetHysteresis != null && LatestGsmAmrActiveSetHysteresis.InContext)
            {
                LatestGsmAmrActiveSetHysteresis = new GsmAmrActiveSetHysteresis(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmAmrActiveSetHysteresis);
            }
        }

        protected void CreateGsmAmrActiveSetThreshold(UtcTime utcTime, ReadOnlyCollection<byte> value)
        {
            LatestGsmAmrActiveSetThreshold = new GsmAmrActiveSetThreshold(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmAmrActiveSetThreshold);
        }

        protected void CreateGsmAmrActiveSetThresholdOutOfContext(UtcTime utcTime)
        {
            if (LatestGsmAmrActiveSetThreshold != null && LatestGsmAmrActiveSetThreshold.InContext)
            {
                LatestGsmAmrActiveSetThreshold = new GsmAmrActiveSetThreshold(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmAmrActiveSetThreshold);
            }
        }

        #endregion

        #endregion

        #region Protected properties

        #region IEs for AmrActiveSetCodecDownlink/Uplink

        /// <summary>
        /// Holds the last downlink element sent, or null before the first send. The private setter
        /// means only this class's Create methods update it, while derived composers can read it.
        /// </summary>
        protected GsmAmrActiveSetCodecDownlink LatestGsmAmrActiveSetCodecDownlink
        {
            get;
            private set;
        }

        protected GsmAmrActiveSetCodecUplink LatestGsmAmrActiveSetCodecUplink
        {
            get;
            private set;
        }

        #endregion

        #region IEs for Threshold, Hysteresis and both UpperCiLimit and LowerCiLimit

        /// <summary>
        /// The four properties here are written only by the builders in this class and are read by
        /// the OutOfContext checks to decide whether a clear is needed.
        /// </summary>
        protected GsmAmrActiveSetThreshold LatestGsmAmrActiveSetThreshold
        {
            get;
            private set;
        }

        protected GsmAmrActiveSetHysteresis LatestGsmAmrActiveSetHysteresis
        {
            get;
            private set;
        }

        protected GsmAmrActiveSetLowerCiLimit LatestGsmAmrActiveSetLowerCiLimit
        {
            get;
            private set;
        }

        protected GsmAmrActiveSetUpperCiLimit LatestGsmAmrActiveSetUpperCiLimit
        {
            get;
            private set;
        }

        #endregion

        #endregion

        #region Private methods

        #region Calculation of upper and lower limit

        /// <summary>
        /// Tsu = (Tmean + Hmean)*0.5
        /// </summary>
        private static byte CalculateUpperCiLimit(byte threshold, byte hysteresis)
        {
            // Byte operands are added as int, so 255 + 255 does not wrap. Adding 0.5 before the
            // truncating cast rounds halves up: threshold 10 and hysteresis 3 give 13 * 0.5 + 0.5
            // = 7.0, so 7. The maximum is 255.5, which yields 255.
            return (byte) ((threshold + hysteresis)*0.5 + 0.5);
        }

        /// <summary>
        /// Tsl = (Tmean - Hmean)*0.5
        /// </summary>
        private static byte CalculateLowerCiLimit(byte threshold, byte hysteresis)
        {
            // When threshold is not below hysteresis, this rounds the half-difference up in the
            // same way: 10 and 3 give 7 * 0.5 + 0.5 = 4.0, so 4, and 10 and 4 give 3.5, so 3.
            return (byte) ((threshold - hysteresis)*0.5 + 0.5);
        }

        #endregion

        #region Create IEs for AmrActiveSetCodecDownlink and Uplink

        /// <summary>
        /// Reached only through the IfChanged method. The property is set before Send so that the
        /// next change check compares against this list.
        /// </summary>
        private void CreateGsmAmrActiveSetCodecDownlink(UtcTime utcTime, IEnumerable<int> value)
        {           
            LatestGsmAmrActiveSetCodecDownlink = new GsmAmrActiveSetCodecDownlink(utcTime, ProviderInstanceIdentity, value);

            Send(LatestGsmAmrActiveSetCodecDownlink);
        }

        private void CreateGsmAmrActiveSetCodecUplink(UtcTime utcTime, IEnumerable<int> value)
        {
            LatestGsmAmrActiveSetCodecUplink = new GsmAmrActiveSetCodecUplink(utcTime, ProviderInstanceIdentity, value);

            Send(LatestGsmAmrActiveSetCodecUplink);
        }

        #endregion

        #endregion  
    }
}
