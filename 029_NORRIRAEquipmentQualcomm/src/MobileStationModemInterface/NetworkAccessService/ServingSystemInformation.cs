/*
 * Holds one snapshot of serving-system state. The values are copied from a serving-system
 * indication or a GetServingSystem response, or filled with unknown defaults. The setters are
 * private and only the constructors call them. ToString joins the five values into one
 * pipe-separated line.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    internal class ServingSystemInformation
    {
        private RegistrationState registrationState;
        private AttachState csAttachState;
        private AttachState psAttachState;
        private SelectedNetwork selectedNetwork;
        /// <summary>
        /// Holds whatever sequence the source handed over; the setter assigns the reference and
        /// does not copy it.
        /// </summary>
        private IEnumerable<RadioInterface> radioInterface;

        /// <summary>
        /// With the defaults this gives "RegistrationUnknown|Unknown|Unknown|Unknown|", the last
        /// field empty because the radio list is empty. InvariantCulture keeps the format
        /// independent of the thread culture.
        /// </summary>
        public override string ToString()
        {
            return String.Format(
                                 CultureInfo.InvariantCulture,
                                 "{0}|{1}|{2}|{3}|{4}",
                                 this.RegistrationState,
                                 this.CsAttachState,
                                 this.PsAttachState,
                                 this.SelectedNetwork,
                                 ServingSystemInformation.RadioInterfaceToString(this.RadioInterface));
        }

        /// <summary>
        /// The defaults match the fallbacks GetServingSystem uses when a byte is missing, and the
        /// empty list gives ToString a sequence to iterate.
        /// </summary>
        internal ServingSystemInformation()
        {
            this.RegistrationState = RegistrationState.RegistrationUnknown;
            this.CsAttachState = AttachState.Unknown;
            this.PsAttachState = AttachState.Unknown;
            this.SelectedNetwork = SelectedNetwork.Unknown;
            this.RadioInterface = new List<RadioInterface>().AsEnumerable();
        }

        // The serving system indication carries the same values as the response (the API wrappers pass either).
        internal ServingSystemInformation(Indication.ServingSystem indication)
        {
            this.RegistrationState = indication.RegistrationState;
            this.CsAttachState = indication.CsAttachState;
            this.PsAttachState = indication.PsAttachState;
            this.SelectedNetwork = indication.SelectedNetwork;
            this.RadioInterface = indication.RadioInterface;
        }

        /// <summary>
        /// response.RadioInterface builds a fresh list on each read, so the list stored here is
        /// fixed at construction time.
        /// </summary>
        internal ServingSystemInformation(Response.GetServingSystem response)
        {
            this.RegistrationState = response.RegistrationState;
            this.CsAttachState = response.CsAttachState;
            this.PsAttachState = response.PsAttachState;
            this.SelectedNetwork = response.SelectedNetwork;
            this.RadioInterface = response.RadioInterface;
        }

        internal RegistrationState RegistrationState
        {
            get
            {
                return this.registrationState;
            }
            private set
            {
                this.registrationState = value;
            }
        }

        internal AttachState CsAttachState
        {
            get
            {
                return this.csAttachState;
            }
            private set
            {
                this.csAttachState = value;
            }
        }

        internal AttachState PsAttachState
        {
            get
            {
                return this.psAttachState;
            }
            private set
            {
                this.psAttachState = value;
            }
        }

        internal SelectedNetwork SelectedNetwork
        {
            get
            {
                return this.selectedNetwork;
            }
            private set
            {
                this.selectedNetwork = value;
            }
        }

        internal IEnumerable<RadioInterface> RadioInterface
        {
            get
            {
                return this.radioInterface;
            }
            private set
            {
                this.radioInterface = value;
            }
        }

        /// <summary>
        /// Each entry is followed by ", ", including the last: a single NoService entry yields
        /// "NoService, ", and an empty sequence yields an empty string.
        /// </summary>
        private static string RadioInterfaceToString(IEnumerable<RadioInterface> ri)
        {
            StringBuilder sb = new StringBuilder();
            foreach (RadioInterface itf in ri)
            {
                sb.Append(itf);
                sb.Append(", ");
            }

            return sb.ToString();
        }
    }
}
