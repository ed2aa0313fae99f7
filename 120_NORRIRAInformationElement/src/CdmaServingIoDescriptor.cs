/*
 * Holds the single shared descriptor for CdmaServingIo, created in the static constructor and
 * returned by Instance. Its attributes declare a nullable-double contract, which FromContract
 * converts back into an element. Its unit setup registers decibels and divides the value range
 * into coloured quality bands for display.
 */
using System.Windows.Media;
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
    [SinglePropertyAccessor(PropertyAccessorType.ValueAccess)]
    [Description(InformationElementIdentity.CdmaServingIo)]
    [MiscCategory(MiscCategory.AvailablePseudoBasestationIdentityNumbers)]
    [RadioTechnology(RadioTechnology.Cdma2000)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Group(GroupCategory.ServingChannel)]
    [ContractType(typeof(InformationElementContract<double?>))]
    public sealed partial class CdmaServingIoDescriptor
        : ConcreteInformationElementDescriptor<double>
    {
        #region Singleton pattern

        /// <summary> The one and only instance of this descriptor. </summary>
        private static readonly CdmaServingIoDescriptor OneAndOnlyInstance;

        /// <summary />
        public static CdmaServingIoDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary />
        static CdmaServingIoDescriptor()
        {
            OneAndOnlyInstance = new CdmaServingIoDescriptor();
        }
        #endregion

        /// <summary />
        protected override void OnAddUnits()
        {
            // Decibels are the only unit added and the default selection, covering -140 to -25 dB.
            Add(Unit.Decibel, -140, -25, UnitOptions.DefaultSelectedUnit | UnitOptions.DisplayInOpposingDirection);
        }

        /// <summary />
        /// <param name="unitDescriptor" />
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The bands cover -125 to -25 dB: -40 to -25 is green, -60 to -40 is yellow and -125
            // to -60 is red. A reading of -70 dB, for instance, shows red.
            unitDescriptor.ValueRange.Set(-125, -25);
            unitDescriptor.ValueRange.AddSubRange(-40, -25, ResourceLocator.GoodDbValueText, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(-60, -40, ResourceLocator.MarginalDbValueText, Colors.Yellow); 
            unitDescriptor.ValueRange.AddSubRange(-125, -60, ResourceLocator.MarginalDbValueText, Colors.Red);
        }

        /// <summary />
        /// <param name="contract" />
        /// <returns />
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Expects the double? contract that CdmaServingIo.ToContract creates, which holds the
            // value in decibels; a contract of another type throws InvalidCastException.
            return new CdmaServingIo((InformationElementContract<double?>) contract);
        }
    }
}
