/*
 * Decodes a serving-system indication received as bytes and size. Every property reads one byte,
 * by position, from the single field tagged ServingSystemType (1). Positions 0 to 3 hold the
 * registration state, the CS and PS attach states and the selected network, each cast straight to
 * its enum. Position 4 holds a count, and the bytes after it hold that many radio interfaces.
 * Nothing is cached, so each getter asks the base again and falls back to an Unknown value when
 * its byte cannot be read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Indication
{
    using System.Diagnostics.CodeAnalysis;
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class ServingSystem : Message
    {
        /// <summary>
        /// Serving System Type
        /// </summary>
        private const byte ServingSystemType = 1;
        #region Constructors
        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        /// <param name="size"></param>
        internal ServingSystem(byte[] value, int size)
            : base(value, size)
        {
        }
        #endregion
        /// <summary>
        /// Registration State
        /// </summary>
        internal RegistrationState RegistrationState
        {
            get
            {
                RegistrationState state = RegistrationState.RegistrationUnknown;
                byte registrationState;
                // Byte 0 of the field; if the read fails, the RegistrationUnknown default set
                // above is returned.
                if (TryGetFromTypeAtPosition(ServingSystemType, 0, out registrationState))
                {
                    // The enum cast does not check the value, so a byte with no matching member
                    // still comes back as that number.
                    state = (RegistrationState)registrationState;
                }
                return state;
            }
        }
        internal AttachState CsAttachState
        {
            get
            {
                AttachState state = AttachState.Unknown;
                byte csAttachState;
                // Byte 1; the PS attach state sits at byte 2, and both fall back to
                // AttachState.Unknown.
                if (TryGetFromTypeAtPosition(ServingSystemType, 1, out csAttachState))
                {
                    state = (AttachState)csAttachState;
                }
                return state;
            }
        }
        internal AttachState PsAttachState
        {
            get
            {
                AttachState state = AttachState.Unknown;
                byte psAttachState;
                if (TryGetFromTypeAtPosition(ServingSystemType, 2, out psAttachState))
                {
                    state = (AttachState)psAttachState;
                }

                return state;
            }
        }

        internal SelectedNetwork SelectedNetwork
        {
            get
            {
                SelectedNetwork selectedNetwork = SelectedNetwork.Unknown;
                byte selectedNetworkMask;
                // Byte 3; like the other single-byte states it is cast without checking, and
                // Unknown is returned when the read fails.
                if (TryGetFromTypeAtPosition(ServingSystemType, 3, out selectedNetworkMask))
                {
                    selectedNetwork = (SelectedNetwork)(selectedNetworkMask);
                }
                return selectedNetwork;
            }
        }

        internal IEnumerable<RadioInterface> RadioInterface
        {
            get
            {
                byte numInstances = 0;
                List<RadioInterface> radioInterfaces = new List<RadioInterface>();
                // Byte 4 is the count n, and the entries follow at positions 5 to 4+n; for
                // example, a count of 2 reads positions 5 and 6.
                if (this.TryGetFromTypeAtPosition(ServingSystemType, 4, out numInstances))
                {
                    for (byte i = 1; i <= numInstances; i++)
                    {
                        byte rai = 0;
                        // An entry whose read fails is skipped, so the result can hold fewer items
                        // than the count says.
                        if (this.TryGetFromTypeAtPosition(ServingSystemType, (short)(byte)(4 + i), out rai))
                        {
                            radioInterfaces.Add((RadioInterface)rai);
                        }
                    }
                }
                // A fresh list is built on each call; an unreadable count gives an empty sequence
                // rather than null.
                return radioInterfaces.AsEnumerable();
            }
        }
    }
}
