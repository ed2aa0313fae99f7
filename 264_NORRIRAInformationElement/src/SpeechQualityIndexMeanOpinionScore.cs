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
    /// <see cref="InformationElementIdentity.SpeechQualityIndexMeanOpinionScore"/>.
    /// </summary>
    public sealed partial class SpeechQualityIndexMeanOpinionScore : InformationElement<SpeechQualityIndexMeanOpinionScore, Double>
    {
        /// <summary>
        /// Mean Opinion Score formatting string.
        /// </summary>
        private const string SqiMosFormat = "{0:##0.00}";

        /// <summary>
        /// Return a <see cref="string"/> representation of this <see cref="SpeechQualityIndexMeanOpinionScore"/> according to the specified parameters.
        /// </summary>
        /// <param name="key">Indicates which of the available keys of this <see cref="SpeechQualityIndexMeanOpinionScore"/> instance is desired. Use <see cref="InformationElement{TInformationElement,TKey}.DefaultKey"/> to get the default key of this information element.</param>
        /// <param name="unit">A unit to be used for computation one of the Units exposed by the associated Information Element Descriptor.</param>
        /// <returns>A <see cref="string"/> representation of this <see cref="SpeechQualityIndexMeanOpinionScore"/>.</returns>
        public override String ToString(Int32 key, Unit unit)
        {
            if (!IsValid())
            {
                return String.Empty;
            }

            return String.Format(CultureInfo.InvariantCulture, SqiMosFormat, Value);
        }

        /// <summary>
        /// Return a <see cref="double"/> representation of this <see cref="SpeechQualityIndexMeanOpinionScore"/>.
        /// </summary>
        /// <param name="key">Indicates which of the available keys of this <see cref="SpeechQualityIndexMeanOpinionScore"/> instance is desired. Use <see cref="InformationElement{TInformationElement,TKey}.DefaultKey"/> to get the default key of this information element.</param>
        /// <param name="unit">A unit to be used for computation one of the Units exposed by the associated Information Element Descriptor.</param>
        /// <returns>A <see cref="Nullable{Double}"/> representation of this <see cref="SpeechQualityIndexMeanOpinionScore"/>.</returns>
        public override System.Nullable<Double> ToDouble(Int32 key, Unit unit)
        {
            if (!IsValid())
            {
                return null;
            }

            return Value;
        }

        /// <summary>
        /// Transforms this <see cref="SpeechQualityIndexMeanOpinionScore"/> into an <see cref="InformationElementContract"/>.
        /// </summary>
        /// <returns>An <see cref="InformationElementContract"/> representation of this <see cref="SpeechQualityIndexMeanOpinionScore"/>.</returns>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<Double>(this, () =>
            {
                return Value;
            });
        }
    }
}
