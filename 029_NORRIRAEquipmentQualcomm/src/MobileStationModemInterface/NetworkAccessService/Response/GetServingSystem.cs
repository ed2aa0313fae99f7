/*
 * Reads a serving-system response into typed values, all taken by byte position from the TLV of
 * type 0x01. Registration state is at position 0, CsAttachState at 1, PsAttachState at 2 and the
 * selected network at 3. Position 4 holds a radio-interface count, and that many entries follow
 * it. Each getter re-reads the message on every call. When its byte cannot be read, it falls back
 * to an unknown value instead of throwing.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Linq;

    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class GetServingSystem : Base
    {
        /// <summary>
        /// Type number of the one TLV that every getter below reads.
        /// </summary>
        private const byte ServingSystemType = 0x01;

        internal GetServingSystem(byte[] value, int size)
            : base(value, size)
        {
        }

        internal RegistrationState RegistrationState
        {
            get
            {
                RegistrationState serviceStatus = RegistrationState.RegistrationUnknown;

                byte value;
                // The byte is cast to the enum without a range check, so a value outside the named
                // members passes through as a plain number.
                if (this.TryGetFromTypeAtPosition(ServingSystemType, 0, out value))
                {
                    serviceStatus = (RegistrationState)value;
                }

                return serviceStatus;
            }
        }

        internal AttachState CsAttachState
        {
            get
            {
                AttachState attachState = AttachState.Unknown;

                byte value;
                if (this.TryGetFromTypeAtPosition(ServingSystemType, 1, out value))
                {
                    attachState = (AttachState)value;
                }

                return attachState;
            }
        }

        internal AttachState PsAttachState
        {
            get
            {
                AttachState attachState = AttachState.Unknown;

                byte value;
                if (this.TryGetFromTypeAtPosition(ServingSystemType, 2, out value))
                {
                    attachState = (AttachState)value;
                }

                return attachState;
            }
        }

        internal SelectedNetwork SelectedNetwork
        {
            get
            {
                SelectedNetwork selectedNetwork = SelectedNetwork.Unknown;

                byte value;
                if (this.TryGetFromTypeAtPosition(ServingSystemType, 3, out value))
                {
                    selectedNetwork = (SelectedNetwork)value;
                }

                return selectedNetwork;
            }
        }

        internal IEnumerable<RadioInterface> RadioInterface
        {
            get
            {
                byte count = 0;
                List<RadioInterface> radioInterfaceList = new List<RadioInterface>();
                // Entries follow the count byte: with a count of 2 the loop reads positions 5 and
                // 6. If the count byte cannot be read, the result is an empty list.
                if (this.TryGetFromTypeAtPosition(ServingSystemType, 4, out count))
                {
                    for (byte i = 1; i <= count; i++)
                    {
                        NetworkAccessService.RadioInterface ri = NetworkAccessService.RadioInterface.NoService;
                        byte value = 0;
                        // An unreadable entry is kept as NoService rather than dropped, so the
                        // list length always equals the count.
                        if (this.TryGetFromTypeAtPosition(ServingSystemType, (byte)(4 + i), out value))
                        {
                            ri = (NetworkAccessService.RadioInterface)value;
                        }

                        radioInterfaceList.Add(ri);
                    }
                }

                // A new list is built on each read.
                return radioInterfaceList.AsEnumerable();
            }
        }
    }
}
