/*
 * Describes an LTE RSSI value in Unit.DecibellMilliwattPerMegahertz, limited to -140 to +25, with
 * a description passed in by each derived class.
 */
using System;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[RadioTechnology( RadioTechnology.Lte )]
	public abstract class EpsRssiDescriptorBase : ConcreteInformationElementDescriptor<double>
	{
		protected EpsRssiDescriptorBase( String longDescription )
			: base( longDescription )
		{}

		protected sealed override void OnAddUnits()
		{
			base.Add( Unit.DecibellMilliwattPerMegahertz, -140.0, +25.0, UnitOptions.Default );
		}

		protected override void OnPrepareUnit( UnitDescriptor<double> unitDescriptor )
		{
			unitDescriptor.ValueRange.Set( -140.0, +25.0 );
			// Five adjoining bands cover the whole -140 to +25 range with no gap; for example -85
			// falls between -90 and -80 and is labelled Normal in yellow.
			unitDescriptor.ValueRange.AddSubRange( -140.0, -100.0, Texts.VeryPoor, Colors.Red );
			unitDescriptor.ValueRange.AddSubRange( -100.0, -90.0, Texts.Poor, Colors.Orange );
			unitDescriptor.ValueRange.AddSubRange( -90.0, -80.0, Texts.Normal, Colors.Yellow );
			unitDescriptor.ValueRange.AddSubRange( -80.0, -70.0, Texts.Good, Colors.LightGreen );
			unitDescriptor.ValueRange.AddSubRange( -70.0, +25.0, Texts.VeryGood, Colors.Green );
		}
	}
}
