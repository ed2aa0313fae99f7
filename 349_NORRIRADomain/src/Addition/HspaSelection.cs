/*
 * Holds a fixed pairing of an HSPA capability type with an HSDPA category byte and an HSUPA
 * category byte. All three values are set by the constructor, since every setter is private.
 */
using System.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Domain.Addition
{
    public class HspaSelection
    {
        private HspaCapabilityType type;
        private byte hsdpaCategory;
        private byte hsupaCategory;

        /// <summary>
        /// Stores the arguments unchanged. Neither category is range-checked, so any byte value
        /// from 0 to 255 is accepted.
        /// </summary>
        public HspaSelection(HspaCapabilityType type, byte hsdpaCategory, byte hsupaCategory)
        {
            this.CapabilityType = type;
            this.HsdpaCategory = hsdpaCategory;
            this.HsupaCategory = hsupaCategory;
        }

        public HspaCapabilityType CapabilityType
        {
            get { return type; }
            private set
            {
                type = value;
            }
        }

        public byte HsdpaCategory
        {
            get { return hsdpaCategory; }
            private set
            {
                hsdpaCategory = value;
            }
        }

        public byte HsupaCategory
        {
            get { return hsupaCategory; }
            private set
            {
                hsupaCategory = value;
            }
        }

        public override string ToString()
        {
            StringBuilder hspaSelectionDetails = new StringBuilder();

            return hspaSelectionDetails.ToString();
        }
    }
}
