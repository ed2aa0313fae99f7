using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Settings
{
    /// <summary>
    /// Represents a sounding type value range.
    /// </summary>
    public class SoundCharacteristic : SubRangeCharacteristic
    {
        #region public Members

        /// <summary>
        /// Initializes a new instance of the see <see cref="SoundCharacteristic"/> class.
        /// </summary>
        /// <param name="soundLocation"></param>
        public SoundCharacteristic( String soundLocation )
            : base( soundLocation )
        {
        }

        /// <summary>
        /// Gets the actual characteristic.
        /// </summary>
        public override ValueRangeCharacteristic RealCharacteristic
        {
            get
            {
                return new NORRIRA.Refinement.InformationElement.SoundCharacteristic() { SoundLocation = Value };
            }
        }

        #endregion // public Members
    }
}
