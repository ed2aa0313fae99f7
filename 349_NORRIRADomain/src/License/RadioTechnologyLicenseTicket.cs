/*
 * Serializable license ticket defined entirely by one RadioTechnology value. Equality, hashing and
 * ToString depend only on that value, so two tickets built from the same technology act as the
 * same dictionary key.
 */
using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.License
{
    [Serializable]
    public class RadioTechnologyLicenseTicket : LicenseTicket
    {
        public RadioTechnologyLicenseTicket(RadioTechnology radioTechnology)
        {
            this.Init(radioTechnology);
        }

        public override string ToString()
        {
            return this.RadioTechnology.ToString();
        }

        public override bool Equals(object obj)
        {
            var other = obj as RadioTechnologyLicenseTicket;
            // The as cast also accepts derived ticket types, so a subclass instance with the same
            // technology compares equal.
            return other != null && other.RadioTechnology == this.RadioTechnology;
        }

        public override int GetHashCode()
        {
            // Returns the same hash for every ticket, which agrees with Equals; as dictionary keys
            // all tickets share one hash bucket, so each lookup is decided by Equals.
            return -1;
        }

        private RadioTechnology radioTechnology;

        public RadioTechnology RadioTechnology
        {
            get
            {
                return this.radioTechnology;
            }

            private set
            {
                this.radioTechnology = value;
            }
        }

        private void Init(RadioTechnology radioTechnology)
        {
            this.RadioTechnology = radioTechnology;
        }
    }
}
