/*
 * Message-identification decoder for HiSilicon messages, built on the framework base class. It
 * supplies HiSiliconMessage as the root type and lists the Layer 3, EPS Layer 3, generic internal
 * and SIP message base types as relayed decoder types. It registers one producer identity as a
 * supported item.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	public class HiSiliconMessageIdentificationDecoder
		: NORRIRA.Decoder.Framework.MessageIdentification.Decoder
	{
		protected override Type RootType
		{
			get
			{
				return typeof(HiSiliconMessage);
			}
		}
		protected override ICollection<Type> RelayedDecodersBaseTypes
		{
			get
			{
				// A new list is built each time the property is read, so callers never share an
				// instance.
				List<Type> relayed = new List<Type>();
				relayed.Add(typeof(Layer3Message));
				relayed.Add(typeof(EpsLayer3Message));
				relayed.Add(typeof(GenericInternalMessage));
				relayed.Add(typeof(SipBaseMessage));
				return relayed;
			}
		}
		protected override void OnRegisterSupportedItems()
		{
			base.AddSupportedItem((ProducerIdentity)0xFF39)
;
		}
	}
}
