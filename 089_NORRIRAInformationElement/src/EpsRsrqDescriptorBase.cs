/*
 * Describes an LTE RSRQ value in Unit.DecibellMilliwatt, limited to -80 to +40 and split into five
 * quality bands for display.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
	[RadioTechnology( RadioTechnology.Lte )]
	public abstract class EpsRsrqDescriptorBase : ConcreteInformationElementDescriptor<double>
	{
		protected sealed override void OnAddUnits()
		{
			base.Add( Unit.DecibellMilliwatt, -80.0, 40.0, UnitOptions.Default );
		}

		protected override void OnPrepareUnit( UnitDescriptor<double> unitDescriptor )
		{
			unitDescriptor.ValueRange.Set( -80.0, +40.0 );
			// The bands are contiguous, each starting where the last ends, so together they cover
			// -80 to +40; for example -20 lies in the Poor band and is shown orange.
			unitDescriptor.ValueRange.AddSubRange( -80.0, -24.0, Texts.VeryPoor, Colors.Red );
			unitDescriptor.ValueRange.AddSubRange( -24.0, -19.0, Texts.Poor, Colors.Orange );
			unitDescriptor.ValueRange.AddSubRange( -19.0, -14.0, Texts.Normal, Colors.Yellow );
			unitDescriptor.ValueRange.AddSubRange( -14.0, -9.0, Texts.Good, Colors.LightGreen );
			unitDescriptor.ValueRange.AddSubRange( -9.0, +40.0, Texts.VeryGood, Colors.Green );
		}
	}
}
