/*
 * Describes the serving-cell GSM RxQuality sub measurement element through one shared descriptor,
 * and rebuilds GsmServingRxQualitySub elements from their contracts. The element class adds no
 * members here and relies on its generic base over GsmRxQuality.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{  
    #region Sub GsmServingRxQuality InformationElement

    [SinglePropertyAccessor(PropertyAccessorType.PrimaryAssert)]
    [Description(InformationElementIdentity.GsmServingRxQualitySub)]
    [MiscCategory(MiscCategory.GsmRadioMeasurement)]
    [ContractType(typeof(InformationElementContract<Nullable<Byte>>))]
    public sealed partial class GsmServingRxQualitySubDescriptor : GsmRxQualityDescriptorBase
    {
        /// <summary>
        /// We only have one that does not require a duplicate identity. 
        /// </summary>
        private static readonly GsmServingRxQualitySubDescriptor OneAndOnlyInstance = new GsmServingRxQualitySubDescriptor();

        /// <summary>
        /// Every caller gets the same static instance, which is created once when the class is
        /// initialized.
        /// </summary>
        public static GsmServingRxQualitySubDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The contract must be the Nullable<Byte> form named by the ContractType attribute; a
            // contract of any other type makes this cast throw InvalidCastException.
            return new GsmServingRxQualitySub( (InformationElementContract<Nullable<Byte>>)informationElementContract );
        }
    }

    public sealed partial class GsmServingRxQualitySub : InformationElement<GsmServingRxQualitySub, GsmRxQuality>
    {
    }

    #endregion
}
