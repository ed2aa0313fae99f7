using System;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary> Information element representing the number of channels. </summary>
    public sealed partial class WcdmaScanningContinuousWaveNumberOfChannels : InformationElement<WcdmaScanningContinuousWaveNumberOfChannels, Int32>
    {
        /// <summary> Determines whether the key is valid. </summary>
        /// <param name="key"> The key. </param>
        /// <returns> True if the key is valid, otherwise false. </returns>
        public override Boolean IsKeyValid(Int32 key)
        {
            return base.IsKeyValid(key) && !(base.Value < 0);
        }

        /// <summary> Converts the information element to its <see cref="System.Int32"/> representation. </summary>
        /// <param name="key"> The key. </param>
        /// <param name="unit"> The unit. </param>
        /// <returns> The <see cref="System.Int32"/> representation if <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveNumberOfChannels.Value"/> is valid, otherwise null. </returns>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return default(Int32?);
            }

            return new Int32?(base.Value);
        }

        /// <summary> Converts the information element to its <see cref="System.String"/> representation. </summary>
        /// <param name="key"> The key. </param>
        /// <param name="unit"> The unit. </param>
        /// <returns> The <see cref="System.String"/> representation if <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveNumberOfChannels.Value"/> is valid, otherwise <see cref="System.String.Empty"/>. </returns>
        public override String ToString(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return base.Value.ToString(CultureInfo.InvariantCulture);
            }

            return String.Empty;
        }

        /// <summary> Converts the information element to its contract. </summary>
        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new NORRIRA.Refinement.Contract.InformationElementContract<Int32>(this, () =>
                {
                    return base.Value;
                });
        }
    }
}
