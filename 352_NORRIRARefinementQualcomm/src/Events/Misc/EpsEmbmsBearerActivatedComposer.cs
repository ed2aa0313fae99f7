/*
 * Emits an eMBMS bearer activated event for each LTE RRC eMBMS bearer info list message that
 * decodes and lists at least one bearer whose action is Activated. One event is created per
 * message, however many bearers in it are activated. Messages that fail to decode or hold no
 * activated bearer produce nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.Events.Misc
{
	#region Composer Metadata
	[ComposerProducerIdentity((ProducerIdentity)4082)] //Qualcomm 1xEVDO FTM Logfile Version 1.00

	#region External - Required - Message(s)

	[ComposerDependency((MessageIdentity)58390)]// EMBMS Bearer List Info

	#endregion External - Required - Message(s)

	#region External - Required - Information Element(s)


	#endregion External - Required - Information Element(s)

	#endregion Composer Metadata
	public sealed class EpsEmbmsBearerActivatedComposer : NORRIRA.InformationElement.EpsEmbmsBearerActivatedComposer
	{
		#region Predicates
		static readonly Predicate<IIdentifiable> ReceiveQualcommLteRrcEmbmsBearerInfoListPredicate = (msg => msg.IsMessage((MessageIdentity)58390)); //QualcommLteRrcEmbmsBearerInfoList
		#endregion Predicates

		#region IComposer Implementation
		/// <summary>
		/// Unlike the other composers here, the Choice holds only the bearer-list receive task and
		/// no BaseComposerTask.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			var stateMachine =
				ComposerTaskBuilder.Choice(
						// QualcommLteRrcEmbmsBearerInfoList
						ComposerTaskBuilder.Receive<QualcommLteRrcEmbmsBearerInfoList>(ReceiveQualcommLteRrcEmbmsBearerInfoListPredicate, OnQualcommLteRrcEmbmsBearerInfoList));
			return stateMachine;
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsEmbmsBearerActivatedComposer();
		}
		#endregion IComposer Implementation
		#region Handlers

		#region OnQualcommLteRrcEmbmsBearerInfoList
		private void OnQualcommLteRrcEmbmsBearerInfoList(QualcommLteRrcEmbmsBearerInfoList msg)
		{
			// Any stops at the first activated bearer; the event carries only the message time and
			// no bearer details.
			if (msg.TryDecodeMessage() && msg.BearerData.Any(item => item.BearerAction == EmbmsBearerInfoListBearerAction.Activated))
			{
				Create(msg.UtcTime);
			}
		}
		#endregion OnQualcommLteRrcEmbmsBearerInfoList
		#endregion Handlers
	}
}
