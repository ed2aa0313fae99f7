namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The WCDMA band control.
    /// </summary>
    public sealed partial class WcdmaBandControl : Refinement.InformationElement.InformationElement<WcdmaBandControl, MobileBehaviorModified>
    {
        /// <summary>
        /// To int32.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// The <see cref="int?"/>.
        /// </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return Convert.ToInt32(this.Value);
        }

        /// <summary>
        /// To string.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            return ExtendsMobileBehaviorModified.StringValue(this.Value);
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new Refinement.Contract.InformationElementContract<byte>(
                this, () =>
                {
                    if ((byte)this.Value > 2)
                    {
                        return 0;
                    }
                    else
                    {
                        return (byte)this.Value;
                    }
                });

        }
    }
}
