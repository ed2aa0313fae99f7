/*
 * Wraps an EV-DO UATI color code as a byte information element and provides a composer base that
 * sends an element only when the code or its context changes. CreateIfChanged compares the new
 * value with LatestEvdoSessionUatiColorCode and hands off to Create. CreateOutOfContext sends a
 * value-less element only while the latest one is in context.
 */
#region

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
    #region Information element

    public sealed partial class EvdoSessionUatiColorCode : InformationElement<EvdoSessionUatiColorCode, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // Converts the byte to a nullable int, so 0x2A gives 42, or returns null when the
            // element is invalid.
            return !IsValid() ? (int?) null : (int) Value;
        }

        public override string ToString(int key, Unit unit)
        {
            // Formats the byte in decimal with the invariant culture, and returns an empty string
            // when the element is invalid.
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    #endregion

    #region Composer

    [ComposesInformationElement(InformationElementIdentity.EvdoSessionUatiColorCode)]
    public abstract class EvdoSessionUatiColorCodeComposer : Composer
    {
        protected EvdoSessionUatiColorCodeComposer()
        {
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skips sending when nothing is stored or the stored element is already not in
            // context.
            if (LatestEvdoSessionUatiColorCode == null || !LatestEvdoSessionUatiColorCode.InContext)
            {
                return;
            }

            LatestEvdoSessionUatiColorCode = new EvdoSessionUatiColorCode(utcTime, ProviderInstanceIdentity);

            Send(LatestEvdoSessionUatiColorCode);
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // A stored element that is missing or out of context always leads to a send, even if
            // its byte equals the new one.
            if (LatestEvdoSessionUatiColorCode == null || !LatestEvdoSessionUatiColorCode.InContext || LatestEvdoSessionUatiColorCode.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        /// <summary>
        /// Only Create and CreateOutOfContext assign this property, so it holds the last element
        /// sent.
        /// </summary>
        protected EvdoSessionUatiColorCode LatestEvdoSessionUatiColorCode { get; private set; }

        private void Create(UtcTime utcTime, byte value)
        {
            LatestEvdoSessionUatiColorCode = new EvdoSessionUatiColorCode(utcTime, ProviderInstanceIdentity, value);

            Send(LatestEvdoSessionUatiColorCode);
        }
    }

    #endregion
}
