/*
 * Serializes an EnhancedPowerMode as its int value under the EnhancedPowerMode contract name and
 * casts it back on deserialization.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    [DataContract(Name = "EnhancedPowerMode", Namespace = NORRIRA.Core.Serialization.CommonNamespaces.Serialization)]
    internal class EnhancedPowerModeSurrogate : ContentSurrogate<int>
    {
        #region Methods

        /// <summary>
        /// The cast does not check that the int is a defined member.
        /// </summary>
        protected override object OnCreateRealObject(int content)
        {
            return (EnhancedPowerMode)content;
        }

        #endregion

        internal EnhancedPowerModeSurrogate(EnhancedPowerMode mode)
            : base((int)mode)
        {
        }
    }
}
