using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class EpsScheduleRequestStatus
    /// </summary>
    public sealed partial class EpsScheduleRequestStatus : InformationElement<EpsScheduleRequestStatus, EpsScheduleRequestStatusValue>
    {
        /// <summary>
        /// To the string.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>System.String.</returns>
        public override string ToString(int key, Unit unit)
        {
            // The text comes from StringValue on the enumeration value, not from the enum's
            // ToString. An invalid key or unit gives an empty string.
            return this.IsValid(key, unit) ? ExtendsEpsScheduleRequestStatusValue.StringValue(base.Value) : string.Empty;
        }
    }
}
