/*
 * Describes and produces a per-timeslot ISCP value for TD-SCDMA as one double per timeslot key.
 * The descriptor singleton registers the RSCP unit and a -116 to -25 range, and it rebuilds
 * elements from a contract that holds a nullable double array. Its colour bands run opposite to
 * those of the RSCP elements, with green at the low end and red at the high end. The abstract
 * composer keeps the latest element, sends new ones through Create, and sends one out-of-context
 * element when data stops.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.TdscdmaTimeslotIscp)]
    [MiscCategory(MiscCategory.Tdscdma)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.Timeslot)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class TdscdmaTimeslotIscpDescriptor : ConcreteInformationElementDescriptor<double>
    {
        static TdscdmaTimeslotIscpDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaTimeslotIscpDescriptor();
        }

        private static readonly TdscdmaTimeslotIscpDescriptor OneAndOnlyInstance;

        public static TdscdmaTimeslotIscpDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast fails with InvalidCastException for any contract that is not of the type given
        /// in ContractType.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new TdscdmaTimeslotIscp((InformationElementContract<double?[]>)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            this.Add(Unit.Tdscdma_Rscp, UnitOptions.Default);
        }

        /// <summary>
        /// Here lower power shows as better: -110 falls in green, -90 in yellow and -50 in red.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-116, -25);
            unitDescriptor.ValueRange.AddSubRange(-116, -100, Language.Structure.Color_Red, System.Windows.Media.Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(-100, -85, Language.Structure.Color_Red, System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85, -25, Language.Structure.Color_Green, System.Windows.Media.Colors.Red);
        }
    }
    
    [ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotIscp)]
    
    public abstract class TdscdmaTimeslotIscpComposer : Composer
    {
        protected TdscdmaTimeslotIscp LatestTdscdmaTimeslotIscp { get; private set; }

        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
        {
            this.LatestTdscdmaTimeslotIscp = new TdscdmaTimeslotIscp(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaTimeslotIscp);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The InContext guard stops repeated calls from sending more than one out-of-context
            // element in a row, and a composer that never called Create sends none.
            if (this.LatestTdscdmaTimeslotIscp != null && this.LatestTdscdmaTimeslotIscp.InContext)
            {
                this.LatestTdscdmaTimeslotIscp = new TdscdmaTimeslotIscp(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaTimeslotIscp);
            }
        }
    }
}
