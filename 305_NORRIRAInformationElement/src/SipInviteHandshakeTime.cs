/*
 * Event whose value is a Duration, shown as text and put into its contract in milliseconds.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
#pragma warning disable 1591
	public sealed partial class SipInviteHandshakeTime:Event<SipInviteHandshakeTime,Duration>{
		public override string ToString(){return Value.ToString(Unit.Millisecond,1)+' '+Unit.Millisecond.Name();}
		protected override InformationElementContract ToContract(){
			// The contract carries the duration as a nullable double of milliseconds, the type the
			// descriptor casts back to.
			return new EventContract<double?>(this,()=>Value.ToDouble(Unit.Millisecond));
		}
	}
#pragma warning restore 1591
}
