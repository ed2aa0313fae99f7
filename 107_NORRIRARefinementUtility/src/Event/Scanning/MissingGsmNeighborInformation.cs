/*
 * Describes one GSM neighbor cell reported as missing, holding its ARFCN, BSIC and signal strength
 * in three privately set properties. The three-argument constructor replaces any null argument
 * with that type's InvalidValue. The parameterless constructor leaves all three null, which is why
 * ToString, GetHashCode and OnCompareTo each guard against nulls. ToString prints only the parts
 * whose IsValid flag is set, GetHashCode XORs the three component hashes, and OnCompareTo orders
 * instances by ARFCN, then BSIC, then signal strength.
 */
namespace NORRIRA.Refinement.Utility.Event.Scanning
{
    using System;
    using NORRIRA.Business;

    [Serializable]
    public class MissingGsmNeighborInformation : BusinessEntity<MissingGsmNeighborInformation>
    {
        private GsmArfcn missingArfcn;
        private GsmBsic missingBsic;
        private GsmSignalStrength missingSignalStrength;

        /// <summary>
        /// Leaves every field null; the null checks in the other members exist for instances built
        /// this way.
        /// </summary>
        public MissingGsmNeighborInformation()
        {
        }

        /// <summary>
        /// Null arguments become InvalidValue, so an instance made here never holds null and its
        /// invalid parts are simply left out of ToString.
        /// </summary>
        public MissingGsmNeighborInformation(GsmArfcn missingArfcn, GsmBsic missingBsic, GsmSignalStrength missingSignalStrength)
        {
            this.MissingArfcn = missingArfcn ?? GsmArfcn.InvalidValue;
            this.MissingSignalStrength = missingSignalStrength ?? GsmSignalStrength.InvalidValue;
            this.MissingBsic = missingBsic ?? GsmBsic.InvalidValue;
        }

        public GsmArfcn MissingArfcn
        {
            get { return this.missingArfcn; }
            private set { this.missingArfcn = value; }
        }

        public GsmBsic MissingBsic
        {
            get { return this.missingBsic; }
            private set { this.missingBsic = value; }
        }

        public GsmSignalStrength MissingSignalStrength
        {
            get { return this.missingSignalStrength; }
            private set { this.missingSignalStrength = value; }
        }

        public override string ToString()
        {
            System.Text.StringBuilder txtBldr = new System.Text.StringBuilder();
            txtBldr.AppendLine("Missing GSM neighbor cell: ");
            txtBldr.AppendLine("-----------------------");

            // The BSIC is printed only inside a valid ARFCN block, so a valid BSIC with an invalid
            // ARFCN produces no BSIC output at all.
            if (this.MissingArfcn != null)
            {
                if (this.MissingArfcn.IsValid)
                {
                    txtBldr.Append("  ARFCN:\t\t  ");
                    txtBldr.Append(this.MissingArfcn);

                    if (this.MissingBsic != null)
                    {
                        if (this.MissingBsic.IsValid)
                        {
                            // ToByte yields a nullable byte, so HasValue is checked even after
                            // IsValid has passed.
                            byte? bsic = this.MissingBsic.ToByte();

                            if (bsic.HasValue)
                            {
                                // NCC is the tens part and BCC the ones part of the byte's decimal
                                // value; for example, a BSIC byte of 37 gives NCC 3 and BCC 7.
                                int? ncc = (bsic == null ? (int?)null : bsic / 10);
                                int? bcc = (bsic == null ? (int?)null : (bsic % 10));

                                txtBldr.Append(" (");
                                txtBldr.Append("NCC: ");
                                txtBldr.Append(ncc);
                                txtBldr.Append(", BCC: ");
                                txtBldr.Append(bcc);
                            }
                        }
                    }
                    txtBldr.AppendLine();
                }
            }

            if (this.MissingArfcn != null)
            {
                if (this.MissingArfcn.IsValid)
                {
                    txtBldr.Append("  ARFCN: ");
                    txtBldr.Append(this.MissingArfcn);

                    if (this.MissingBsic != null)
                    {
                        if (this.MissingBsic.IsValid)
                        {
                            byte? bsic = this.MissingBsic.ToByte();

                            if (bsic.HasValue)
                            {
                                int? ncc = (bsic == null ? (int?)null : bsic / 10);
                                int? bcc = (bsic == null ? (int?)null : (bsic % 10));

                                txtBldr.Append(" (");
                                txtBldr.Append("NCC:");
                                txtBldr.Append(ncc);
                                txtBldr.Append(", BCC: ");
                                txtBldr.Append(bcc);
                            }
                        }
                    }
                }
            }

            // Signal strength is printed on its own line whether or not the ARFCN is valid.
            if (this.MissingSignalStrength != null)
            {
                if (this.MissingSignalStrength.IsValid)
                {
                    txtBldr.Append("  Signal strength: ");
                    txtBldr.Append(this.MissingSignalStrength);
                    txtBldr.Append("\r\n");
                }
            }

            return txtBldr.ToString();
        }

        /// <summary>
        /// A null component contributes 0 to the XOR, so an instance from the parameterless
        /// constructor hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            int arfcnHashCode = (this.MissingArfcn == null) ? 0 : this.MissingArfcn.GetHashCode();
            int bsicHashCode = (this.MissingBsic == null) ? 0 : this.MissingBsic.GetHashCode();
            int ssHashCode = (this.MissingSignalStrength == null) ? 0 : this.MissingSignalStrength.GetHashCode();

            return arfcnHashCode ^ bsicHashCode ^ ssHashCode;
        }

        /// <summary>
        /// A null other sorts this instance after it by returning 1 and skips all field
        /// comparisons; otherwise the first nonzero comparison among ARFCN, BSIC and signal
        /// strength decides, in that order.
        /// </summary>
        protected override int OnCompareTo(MissingGsmNeighborInformation other)
        {
            int result = 0;

            if (other == null)
            {
                result = 1;
            }

            if (result == 0)
            {
                // Each step runs only while result is still 0, which both enforces the priority
                // order and keeps other from being dereferenced when it is null.
                result = CompareHelper.CompareObject<GsmArfcn>(this.MissingArfcn, other.MissingArfcn);
            }

            if (result == 0)
            {
                result = CompareHelper.CompareObject<GsmBsic>(this.MissingBsic, other.MissingBsic);
            }

            if (result == 0)
            {
                result = CompareHelper.CompareObject<GsmSignalStrength>(this.MissingSignalStrength, other.MissingSignalStrength);
            }

            return result;
        }
    }
}
