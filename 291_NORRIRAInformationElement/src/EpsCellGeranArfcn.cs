/*
 * Emits the list of GSM ARFCNs broadcast as 2G neighbours for LTE re-selection and describes how
 * it is shown. The composer sends a new element only when the list changes or context is lost, and
 * builds and sends it inline. The descriptor rebuilds elements from contracts typed as short?[].
 * It registers an Integer unit from 0 up to the GSM ARFCN maximum and splits the 0–1023 display
 * range into labelled, coloured sub-ranges.
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Windows.Media;

	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.Broadcast_of_2G_neighbour_cell_list_for_LTE_cell_re_selection)]
	public abstract class EpsCellGeranArfcnComposer:Composer
	{
        /// <summary>
        /// Sends once when an in-context element exists. It replaces that element with a valueless
        /// one, so later calls do nothing.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEpsCellGeranArfcn != null && this.LatestEpsCellGeranArfcn.InContext)
            {
                this.LatestEpsCellGeranArfcn = new EpsCellGeranArfcn(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsCellGeranArfcn);
            }
        }

        /// <summary>
        /// Compares entries in order with SequenceEqual. A null list throws ArgumentNullException,
        /// but only when the stored element is in context, because the earlier tests short-circuit.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<GsmArfcn> value)
        {
            if (this.LatestEpsCellGeranArfcn == null || !this.LatestEpsCellGeranArfcn.InContext || !this.LatestEpsCellGeranArfcn.Value.SequenceEqual(value))
            {
                // Assigns before sending, so LatestEpsCellGeranArfcn matches the element just
                // sent.
                this.LatestEpsCellGeranArfcn = new EpsCellGeranArfcn(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsCellGeranArfcn);
            }
        }

        protected EpsCellGeranArfcn LatestEpsCellGeranArfcn { get; private set; }
	}	

	[Description(InformationElementIdentity.Broadcast_of_2G_neighbour_cell_list_for_LTE_cell_re_selection)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.LTEInformationElement)]
	[MultiplePropertyAccessor(PropertyAccessorType.IndexedItemProperty, InformationElementDimensionIdentity.LTE_GERAN_ARFCN_ITERATION)]
	[RadioTechnology(RadioTechnology.LTE)]
	[ContractType(typeof(InformationElementContract<short?[]>))]
	public sealed partial class EpsCellGeranArfcnDescriptor : ConcreteInformationElementDescriptor<int>
	{
		private static readonly EpsCellGeranArfcnDescriptor OneAndOnlyInstance = new EpsCellGeranArfcnDescriptor();

		public static EpsCellGeranArfcnDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

        /// <summary>
        /// Casting through object makes this a runtime cast, so a contract of any other generic
        /// type throws InvalidCastException instead of producing an element.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new EpsCellGeranArfcn((InformationElementContract<short?[]>)(object)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            // Uses 1023 as the upper limit whenever GsmArfcn.MaxValue.ToInt16() returns null.
            this.Add(NORRIRA.DataModel.Unit.Integer, 0, GsmArfcn.MaxValue.ToInt16() ?? 1023, NORRIRA.DataModel.UnitOptions.Minimum | NORRIRA.DataModel.UnitOptions.Maximum);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Sets a fixed 0–1023 range that does not depend on GsmArfcn.MaxValue. The sub-ranges
            // that follow share endpoints, such as 125 and 252, so together they run from 0 to
            // 1023 with no gaps. The grey ones have empty labels.
            unitDescriptor.ValueRange.Set(0, 1023);
            unitDescriptor.ValueRange.AddSubRange(0, 1, "R -", Colors.Blue);
            unitDescriptor.ValueRange.AddSubRange(1, 125, "E -", Color.FromRgb(0, 200, 255));
            unitDescriptor.ValueRange.AddSubRange(125, 128, "", Color.FromRgb(120, 120, 120));
            unitDescriptor.ValueRange.AddSubRange(128, 252, "P -", Color.FromRgb(110, 110, 250));
            unitDescriptor.ValueRange.AddSubRange(252, 512, "", Color.FromRgb(120, 120, 120));
            unitDescriptor.ValueRange.AddSubRange(512, 886, "DCS1800 -", Color.FromRgb(200, 100, 150));
            unitDescriptor.ValueRange.AddSubRange(886, 975, "", Color.FromRgb(120, 120, 120));
            // This uses the same label text and blue colour as the first sub-range at 0–1, apart
            // from the missing space in the label.
            unitDescriptor.ValueRange.AddSubRange(975, 1023, "R-", Colors.Blue);
        }
	}
}
