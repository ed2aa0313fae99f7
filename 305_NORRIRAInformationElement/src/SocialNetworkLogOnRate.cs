/*
 * Event holding a plain double log-on rate, exported as LogOnRate and shown with the invariant
 * culture.
 */
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
namespace NORRIRA.InformationElement
{
#pragma warning disable 1591
	public sealed partial class SocialNetworkLogOnRate:Event<SocialNetworkLogOnRate,double>{
		public override string ToString(){return Value.ToString(CultureInfo.InvariantCulture);}
		[ExportedProperty]
		public double LogOnRate{get{return Value;}}
	}
#pragma warning restore 1591
}
