/*
 * Describes the radio mode of a measurement: the radio technology and, for GSM, an ARFCN and BSIC
 * pair. Arfcn and Bsic can only be set through the constructors, while RadioTechnology stays
 * writable afterwards. Text output, hashing and ordering each use a different subset of these
 * fields.
 */
namespace NORRIRA.Refinement.Utility.Event.Misc
{
    using System;
    using System.Text;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public class ModeInformation : BusinessEntity<ModeInformation>
    {
        private GsmArfcn arfcn;
        private GsmBsic bsic;
        private RadioTechnology radioRadioTechnology;

        /// <summary>
        /// Arfcn and Bsic are left unset here, so only the radio technology is recorded.
        /// </summary>
        public ModeInformation(RadioTechnology radioRadioTechnology)
        {
            RadioTechnology = radioRadioTechnology;
        }

        public ModeInformation(GsmArfcn arfcn, GsmBsic bsic, RadioTechnology radioRadioTechnology)
        {
            Arfcn = arfcn;
            Bsic = bsic;
            RadioTechnology = radioRadioTechnology;
        }

        public GsmArfcn Arfcn
        {
            get
            {
                return arfcn;
            }

            private set
            {
                arfcn = value;
            }
        }

        public GsmBsic Bsic
        {
            get
            {
                return bsic;
            }

            private set
            {
                bsic = value;
            }
        }

        public RadioTechnology RadioTechnology
        {
            get
            {
                return radioRadioTechnology;
            }

            set
            {
                radioRadioTechnology = value;
            }
        }

        public override string ToString()
        {
            var sb = new StringBuilder();

            // Only a GSM mode with both ARFCN and BSIC present produces text, in the shape "
            // Arfcn: <arfcn>, BSIC: <bsic>" with a leading space. Every other case returns an
            // empty string.
            if (RadioTechnology == RadioTechnology.Gsm && Arfcn!=null && Bsic!=null)
            {
                sb.Append(" Arfcn: ");
                sb.Append(Arfcn);
                sb.Append(",");
                sb.Append(" BSIC: ");
                sb.Append(Bsic);

                return sb.ToString();
            }

            return string.Empty;
        }

        public override int GetHashCode()
        {
            // A missing ARFCN or BSIC contributes 0, so the hash is then just the XOR of the
            // remaining fields.
            int arfcnHashCode = Arfcn == null ? 0 : Arfcn.GetHashCode();

            int bsicHashCode;

            if (Bsic == null)
            {
                bsicHashCode = 0;
            }
            else
            {
                bsicHashCode = Bsic.GetHashCode();
            }

            int radioRatHashCode = RadioTechnology.GetHashCode();

            return arfcnHashCode ^ bsicHashCode ^ radioRatHashCode;
        }

        protected override int OnCompareTo(ModeInformation other)
        {
            int compareResult = 0;
            if (other == null)
            {
                compareResult = 1;
            }

            // Ordering uses the ARFCN alone: two instances with equal ARFCN compare as 0 even when
            // their BSIC or radio technology differ. A null other places this instance after it
            // with 1.
            if (compareResult == 0 && other != null)
            {
                compareResult = Arfcn.CompareTo(other.Arfcn);
            }

            return compareResult;
        }
    }
}
