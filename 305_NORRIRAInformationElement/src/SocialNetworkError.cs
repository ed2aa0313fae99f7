/*
 * Event carrying an ErrorCause, which is exported as a property and packed into a ComplexEventData
 * contract under a single key; publishing goes through InformationElementBase.Publish.
 */
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
#pragma warning disable 1591
	public sealed partial class SocialNetworkError:Event<SocialNetworkError,ErrorCause>{
		const string ErrorCauseKey="ErrorCause";
		/// <summary>
		/// Builds text such as "Error Cause: X" from the value's ToString, using the invariant
		/// culture.
		/// </summary>
		public override string ToString(){return string.Format(CultureInfo.InvariantCulture,"Error Cause: {0}",ErrorCause);}
		[ExportedProperty]
		public ErrorCause ErrorCause{get{return Value;}}
		protected override void Publish(){
			InformationElementBase.Publish(this);
		}

		protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract(){
			ComplexEventData complexData=new ComplexEventData();
			// The key "ErrorCause" is the only entry in the contract data.
			complexData.Add(ErrorCauseKey,Value);
			return complexData.ToContract(this);
		}
	}
#pragma warning restore 1591
}
