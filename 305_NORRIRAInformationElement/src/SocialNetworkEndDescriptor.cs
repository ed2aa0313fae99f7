/*
 * Singleton descriptor for the social-network end event, built on ServiceEndDescriptor and marked
 * with the eventfulness category and the SocialNetworkEnd description.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
#pragma warning disable 1591
	[MiscCategory(MiscCategory.Eventfulness)]
	[Description(InformationElementIdentity.SocialNetworkEnd)]
	public sealed partial class SocialNetworkEndDescriptor:ServiceEndDescriptor{
		private static readonly SocialNetworkEndDescriptor OneAndOnlyInstance;
		public static SocialNetworkEndDescriptor Instance{get{return OneAndOnlyInstance;}}
		/// <summary>
		/// Runs once before Instance is first read, so every caller shares one descriptor.
		/// </summary>
		static SocialNetworkEndDescriptor(){
			OneAndOnlyInstance=new SocialNetworkEndDescriptor();
		}
	}
#pragma warning restore 1591
}
