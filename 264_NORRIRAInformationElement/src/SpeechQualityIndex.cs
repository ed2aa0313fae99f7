namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// A Concrete Information Element whose Information Element Identity is
    /// <see cref="InformationElementIdentity.SpeechQualityIndex"/>.
    /// </summary>
    public sealed partial class SpeechQualityIndex : InformationElement<SpeechQualityIndex, Int32>
    {
        /// <summary>
        /// Return an <see cref="int"/> representation of this <see cref="SpeechQualityIndex"/>
        /// </summary>
        /// <param name="key">Indicates which of the available keys of this <see cref="SpeechQualityIndex"/> instance is desired. Use <see cref="InformationElement{TInformationElement,TKey}.DefaultKey"/> to get the default key of this information element.</param>
        /// <param name="unit">A unit to be used for computation one of the Units exposed by the associated Information Element Descriptor.</param>
        /// <returns>A <see cref="Nullable{Int32}"/> representation of this <see cref="SpeechQualityIndex"/>.</returns>
        public override System.Nullable<Int32> ToInt32(Int32 key, Unit unit)
        {
            if (!IsValid())
            {
                return null;
            }

            return Value;
        }

        /// <summary>
        /// Return a <see cref="string"/> representation of this <see cref="SpeechQualityIndex"/> according to the specified parameters.
        /// </summary>
        /// <param name="key">Indicates which of the available keys of this <see cref="SpeechQualityIndex"/> instance is desired. Use <see cref="InformationElement{TInformationElement,TKey}.DefaultKey"/> to get the default key of this information element.</param>
        /// <param name="unit">A unit to be used for computation one of the Units exposed by the associated Information Element Descriptor.</param>
        /// <returns>A <see cref="string"/> representation of this <see cref="SpeechQualityIndex"/>.</returns>
        public override String ToString(Int32 key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }

        /// <summary>
        /// Transforms this <see cref="SpeechQualityIndex"/> into an <see cref="InformationElementContract"/>.
        /// </summary>
        /// <returns>An <see cref="InformationElementContract"/> representation of this <see cref="SpeechQualityIndex"/>.</returns>
        protected override InformationElementContract ToContract()
        {
           return new InformationElementContract<Int32>(this, () => Value);
        }
    }
}
