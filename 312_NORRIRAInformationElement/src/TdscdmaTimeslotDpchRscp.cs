/*
 * Describes and produces a per-timeslot RSCP value for TD-SCDMA as one double per timeslot key.
 * The descriptor singleton registers one unit and a -116 to -25 range in red, yellow and green
 * bands, and it rebuilds elements from a contract that holds a nullable double array. The abstract
 * composer keeps the latest element it sent and sends a new one on Create. It sends one
 * out-of-context element when data stops. CreateIfChanged skips the send when the value sequence
 * is unchanged.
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
    [Description(InformationElementIdentity.TdscdmaTimeslotDpchRscp)]
    [MiscCategory(MiscCategory.Tdscdma)]
    [RadioTechnology(RadioTechnology.Tdscdma)]

    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.Timeslot)]
    [ContractType(typeof(InformationElementContract<Double?[]>))]
    public sealed partial class TdscdmaTimeslotDpchRscpDescriptor : ConcreteInformationElementDescriptor<double>
    {
        static TdscdmaTimeslotDpchRscpDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaTimeslotDpchRscpDescriptor();
        }

        private static readonly TdscdmaTimeslotDpchRscpDescriptor OneAndOnlyInstance;

        public static TdscdmaTimeslotDpchRscpDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast needs a contract of the type named in the ContractType attribute; any other
        /// contract type throws InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new TdscdmaTimeslotDpchRscp((InformationElementContract<double?[]>)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            this.Add(Unit.Tdscdma_Rscp, UnitOptions.Default);
        }

        /// <summary>
        /// Higher, less negative power maps to better colours: -110 falls in red, -90 in yellow and
        /// -50 in green.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-116, -25);
            unitDescriptor.ValueRange.AddSubRange(-116, -100, Language.Structure.Color_Red, System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100, -85, Language.Structure.Color_Red, System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85, -25, Language.Structure.Color_Green, System.Windows.Media.Colors.Green);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotDpchRscp)]

    public abstract class TdscdmaTimeslotDpchRscpComposer : Composer
    {
        protected TdscdmaTimeslotDpchRscp LatestTdscdmaTimeslotDpchRscp { get; private set; }

        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
        {
            this.LatestTdscdmaTimeslotDpchRscp = new TdscdmaTimeslotDpchRscp(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaTimeslotDpchRscp);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The InContext guard makes repeated calls send at most one out-of-context element
            // after each run of data.
            if (this.LatestTdscdmaTimeslotDpchRscp != null && this.LatestTdscdmaTimeslotDpchRscp.InContext)
            {
                this.LatestTdscdmaTimeslotDpchRscp = new TdscdmaTimeslotDpchRscp(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaTimeslotDpchRscp);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
        {
            // A new element is sent when none was sent yet, when the last one is out of context,
            // or when ListComparer finds the stored and new sequences differ. An equal sequence
            // sends nothing, so the latest element keeps its older timestamp.
            if (this.LatestTdscdmaTimeslotDpchRscp == null ||
                !this.LatestTdscdmaTimeslotDpchRscp.InContext ||
                ListComparer.CompareEnumerables(this.LatestTdscdmaTimeslotDpchRscp.Value, value) != 0)
            {
                this.Create(utcTime, value);
            }
        }
    }
}
