/*
 * Turns Datang GSM dedicated channel information messages into serving channel values, adding to
 * the inherited shared composer's behaviour. OnActivate combines the base task with a receiver for
 * these messages. The handler decodes each message and calls the sub-channel out-of-context method
 * for TCH channels. It then takes the channel description from the after part, or else the before
 * part, and records either hopping parameters or a single ARFCN, calling the out-of-context
 * methods for the other set.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using System.Collections.Generic;
namespace NORRIRA.Refinement.Datang
{
	/// <summary>
	/// Serving channel composer for Datang. 
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Datang)]
	[ComposerDependency(MessageIdentity.DatangGsmDedicatedChannelInformation)]
	public class GsmServingChannelComposer : Shared.GsmServingChannelComposer
	{
		/// <summary>
		/// See <see cref="Composer.Composer.OnActivate"/>.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// The base task stays one of the choices, so the inherited handling is combined with
			// the Datang receiver.
			return ComposerTaskBuilder.Choice(new[]
			{
				BaseComposerTask,
				ComposerTaskBuilder.Receive<DatangGsmDedicatedChannelInformation>
				(msg => msg.IsMessage(MessageIdentity.DatangGsmDedicatedChannelInformation),
					OnDatangGsmDedicatedChannelInformationMessage)
			});
		}

		/// <summary>
		/// Factory method for creating the default composer used when a new vector is created. Step 2 of the factory
		/// pattern.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new GsmServingChannelComposer();
		}

		/// <summary>
		/// Handler for <see cref="DatangGsmDedicatedChannelInformation"/> messages.
		/// </summary>
		private void OnDatangGsmDedicatedChannelInformationMessage(DatangGsmDedicatedChannelInformation msg)
		{
			// Messages that fail to decode or lack the dedicated channel block are ignored.
			if (msg.TryDecodeMessage() && (msg.parameters.OptionalGsmDedicatedChannelInformation != null))
			{
				if (msg.parameters.OptionalGsmDedicatedChannelInformation.ChannelType == DedicatedChannelType.TCH)
				{
					CreateSubChannelNumberOutOfContext(msg.UtcTime);
				}
				IeGsmChannelDescription chnlDesc = null;
				// The after description wins; the before description is used only when no after
				// part exists.
				if (msg.parameters.OptionalGsmDedicatedChannelInformation.OptionalAfter != null)
				{
					chnlDesc = msg.parameters.OptionalGsmDedicatedChannelInformation.OptionalAfter.AfterChannelDescription;
				}
				else if (msg.parameters.OptionalGsmDedicatedChannelInformation.OptionalBefore != null)
				{
					chnlDesc = msg.parameters.OptionalGsmDedicatedChannelInformation.OptionalBefore.BeforeChannelDescription;
				}

				// With neither part present, only the TCH step above has any effect.
				if (chnlDesc != null)
				{
					if (chnlDesc.OptionalHopping != null)
					{
						CreateMaioIfChanged(msg.UtcTime, chnlDesc.OptionalHopping.Maio);
						CreateHoppingSequenceNumberIfChanged(msg.UtcTime, (short)chnlDesc.OptionalHopping.Hsn);
						// Hopping has no single traffic ARFCN, so that value is put out of
						// context.
						CreateArfcnTchOutOfContext(msg.UtcTime);
						// An empty list skips ReplaceHoppingList entirely.
						if (chnlDesc.OptionalHopping.HoppingChannelList.Count > 0)
						{
							var hoppingList = new List<GsmArfcn>();
							// Each entry is cast to short and wrapped, so 512 becomes new
							// GsmArfcn(512).
							foreach (short arfcn in chnlDesc.OptionalHopping.HoppingChannelList)
							{
								hoppingList.Add(new GsmArfcn(arfcn));
							}
							ReplaceHoppingList(msg, hoppingList);
						}
					}
					else if (chnlDesc.OptionalNotHopping != null)
					{
						CreateMaioOutOfContext(msg.UtcTime);
						CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
						CreateArfcnTchIfChanged(msg.UtcTime, new GsmArfcn((short)chnlDesc.OptionalNotHopping.Arfcn));
						CreateHoppingListOutOfContext(msg.UtcTime);
					}
				}
			}
		}
	}
}
