/*
 * Supplies the single shared descriptor for CdmaMobileCountryIdentityNumber, created once in the
 * static constructor and returned by Instance. Its attributes declare a contract carrying a
 * nullable short, and FromContract turns such a contract back into an element. The unit setup
 * limits values to a unitless 0 to 999, which covers every three-digit code.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary />
    /// <hidden />
    [Description(InformationElementIdentity.CdmaMobileCountryIdentityNumber)]
    [MiscCategory(MiscCategory.CandidatePilotChannelEc_Io)]
    [RadioTechnology(RadioTechnology.Cdma2000)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Group(GroupCategory.ServingChannel)]
    [ContractType(typeof(InformationElementContract<short?>))]
    [SinglePropertyAccessor(PropertyAccessorType.LiveUpdate)]
    public sealed partial class CdmaMobileCountryIdentityNumberDescriptor
        : ConcreteInformationElementDescriptor<int>
    {
        #region Singleton pattern

        /// <summary> The one and only instance of this descriptor. </summary>
        private static readonly CdmaMobileCountryIdentityNumberDescriptor OneAndOnlyInstance;

        /// <summary />
        public static CdmaMobileCountryIdentityNumberDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary />
        static CdmaMobileCountryIdentityNumberDescriptor()
        {
            OneAndOnlyInstance = new CdmaMobileCountryIdentityNumberDescriptor();
        }
        #endregion

        /// <summary />
        /// <param name="contract" />
        /// <returns />
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Casts to the short? contract named in the ContractType attribute, which is the form
            // CdmaMobileCountryIdentityNumber.ToContract builds from Value.ToInt16. A contract of
            // another type throws InvalidCastException.
            return new CdmaMobileCountryIdentityNumber((InformationElementContract<short?>)contract);
        }

        /// <summary />
        protected override void OnAddUnits()
        {
            // Unit.None is registered because the code is a plain number, not a measurement, and
            // it is also the default selection.
            Add(Unit.None, 0, 999, UnitOptions.DefaultSelectedUnit | UnitOptions.DisplayInOpposingDirection);
        }

        /// <summary />
        /// <param name="unitDescriptor" />
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 999);
        }
    }
}
