using System;
using System.Globalization;

namespace NORRIRA.Domain.License
{
    /// <summary>
    /// A ticket that asks a licence for one more activation: it carries the activation count it would reach.
    /// </summary>
    [Serializable]
    public class ActivateCountLicenseTicket : LicenseTicket
    {
        private readonly int count;

        public ActivateCountLicenseTicket(int count)
        {
            this.count = count;
        }

        public int Count
        {
            get { return count; }
        }

        public override bool Equals(object obj)
        {
            var other = obj as ActivateCountLicenseTicket;
            return other != null && other.count == count;
        }

        public override int GetHashCode()
        {
            return count.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "ActivateCount={0}", count);
        }
    }
}
