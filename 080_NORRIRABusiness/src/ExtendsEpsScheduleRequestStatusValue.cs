using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Business
{
    /// <summary>
    ///  Originating Spec.: 3GPP TS 36.321 V12.0.0 (2014-05)
    ///  Technical Specification Group Radio Access Network
    ///  Evolved Universal Terrestrial Radio Access (E-UTRA)
    ///  Medium Access Control (MAC)
    ///  protocol specification (Release 12), Section 6.4.1,
    ///  Scheduling Request Transmission on PUCCH
    /// </summary>
    public static class ExtendsEpsScheduleRequestStatusValue
    {
        private static Dictionary<EpsScheduleRequestStatusValue, string> lookupTable;

        /// <summary>
        /// Converts an EpsScheduleRequestStatusValue to its String equivalent.
        /// </summary>
        /// <param name="value">The UE's schedule request value.</param>
        /// <returns>A string that represents the UE's schedule request value.</returns>
        public static string StringValue(this EpsScheduleRequestStatusValue value)
        {
            string stringValue;

            lookupTable.TryGetValue(value, out stringValue);

            if (null != stringValue)
            {
                return stringValue;
            }

            return string.Empty;
        }

        /// <summary>
        /// The static ctor of the ExtendsEpsScheduleRequestStatusValue class.
        /// </summary>
        static ExtendsEpsScheduleRequestStatusValue()
        {
            Dictionary<EpsScheduleRequestStatusValue, string> dictionaryEpsUplinkScheduleRequestStatus = new Dictionary<EpsScheduleRequestStatusValue, string>()
            {
                { EpsScheduleRequestStatusValue.Invalid, "Invalid" },
                { EpsScheduleRequestStatusValue.Idle, "Idle, Schedule Request Success" },
                { EpsScheduleRequestStatusValue.Pending, "Pending" },
            };

            lookupTable = dictionaryEpsUplinkScheduleRequestStatus;
        }
    }
}
