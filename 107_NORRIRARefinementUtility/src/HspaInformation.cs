namespace NORRIRA.Refinement.Utility
{
using System;

    /// <summary>
    /// Represents the Hsdsch Information
    /// </summary>
    public class HspaInformation : IEquatable<HspaInformation>
    {
        #region member variables

        /// <summary>
        /// Is Mac Renbebex Active
        /// </summary>
        private bool? isMacRenbebexActive;

        /// <summary>
        /// Is 64Qam Configured
        /// </summary>
        private bool? is64QamConfigured;

        /// <summary>
        /// Is Dual Carrier Active
        /// </summary>
        private bool? isDualCarrierActive;

        /// <summary>
        /// Represents the Dsch Category 
        /// </summary>
        private byte? dschCategory;

        /// <summary>
        /// Represents the Dsch Category R7
        /// </summary>
        private byte? dschCategoryR7;

        /// <summary>
        /// Represents the Dsch Category R8
        /// </summary>
        private byte? dschCategoryR8;
        #endregion

        /// <summary>
        /// Check if the same as another HspaInformation object
        /// </summary>
        /// <param name="other">
        /// The other HspaInformation
        /// </param>
        /// <returns>
        /// true if it is all the same, false otherwise
        /// </returns>
        public bool Equals(HspaInformation other)
        {
            // Compares all six settings with lifted nullable operators. Two unset values are
            // equal, while an unset value and a set one differ, even when the set one is false or
            // zero. Example: DschCategory null against 0 makes the objects unequal.
            if (this.IsMacRenbebexActive != other.IsMacRenbebexActive
                || this.DschCategory != other.DschCategory
                || this.DschCategoryR7 != other.DschCategoryR7
                || this.Is64QamConfigured != other.Is64QamConfigured
                || this.DschCategoryR8 != other.DschCategoryR8
                || this.IsDualCarrierActive != other.IsDualCarrierActive)
            {
                // The first differing setting is enough to return false. The order of the checks
                // does not change the result.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>
        /// The HspaInformation object
        /// </returns>
        public HspaInformation Clone()
        {
            // Every setting is a nullable value type, so the copy shares no state with this
            // object, and changing one leaves the other as it is. Equals between the two returns
            // true until either is changed.
            return new HspaInformation
                       {
                           DschCategory = this.DschCategory,
                           DschCategoryR7 = this.DschCategoryR7,
                           DschCategoryR8 = this.DschCategoryR8,
                           Is64QamConfigured = this.Is64QamConfigured,
                           IsMacRenbebexActive = this.IsMacRenbebexActive,
                           IsDualCarrierActive = this.IsDualCarrierActive
                       };
        }

        /// <summary>
        /// Gets or sets a value indicating whether Mac Renbebex Configured
        /// </summary>
        public bool? IsMacRenbebexActive
        {
            get
            {
                return this.isMacRenbebexActive;
            }

            set
            {
                this.isMacRenbebexActive = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Is 64Qam Configured
        /// </summary>
        public bool? Is64QamConfigured
        {
            get
            {
                return this.is64QamConfigured;
            }

            set
            {
                this.is64QamConfigured = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Is Dual Carrier Active
        /// </summary>
        public bool? IsDualCarrierActive
        {
            get
            {
                return this.isDualCarrierActive;
            }

            set
            {
                this.isDualCarrierActive = value;
            }
        }

        /// <summary>
        /// Gets or sets the Dsch Category
        /// </summary>
        public byte? DschCategory
        {
            get
            {
                return this.dschCategory;
            }

            set
            {
                // The value is stored as given, including null, with no range check on the
                // category.
                this.dschCategory = value;
            }
        }

        /// <summary>
        /// Gets or sets the Dsch Category R7
        /// </summary>
        public byte? DschCategoryR7
        {
            get
            {
                return this.dschCategoryR7;
            }

            set
            {
                this.dschCategoryR7 = value;
            }
        }

        /// <summary>
        /// Gets or sets the value indicating whether Is DschCategory R8
        /// </summary>
        public byte? DschCategoryR8
        {
            get
            {
                return this.dschCategoryR8;
            }

            set
            {
                this.dschCategoryR8 = value;
            }
        }
    }
}
