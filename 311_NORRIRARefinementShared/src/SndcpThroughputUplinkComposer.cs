/*
 * Makes the uplink SNDCP throughput composer respond to equipment disconnects: its task accepts
 * only EquipmentDisconnect elements and calls the base class's Clear with each one's UTC time.
 */
#define CODE_ANALYSIS

using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[global::NORRIRA.Refinement.Composer.ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class SndcpThroughputUplinkComposer : global::NORRIRA.InformationElement.SndcpThroughputUplinkComposer
	{
		protected SndcpThroughputUplinkComposer()
		{
		}

		protected virtual NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Receive<EquipmentDisconnect>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnectChange));
			}
		}

		/// <summary>
		/// SuppressMessageAttribute is conditional on the CODE_ANALYSIS symbol, so the define at
		/// the top of this file is what keeps this suppression in the compiled output.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1011", Justification = "Design considered, only ie EquipmentDisconnect valid in this case")]
		protected void OnEquipmentDisconnectChange(EquipmentDisconnect ie)
		{
			base.Clear((ie).UtcTime);
		}
	}
}
