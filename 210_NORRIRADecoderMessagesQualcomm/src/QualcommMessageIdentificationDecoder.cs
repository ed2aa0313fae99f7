/*
 * Sets up message identification for Qualcomm frames. QualcommMessage is the root of the hierarchy
 * this decoder searches, six base types are named for relayed decoders, and twelve producer
 * identities are registered as supported. The framework base class reads these overrides; this
 * class holds no state of its own.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// The message identification decoder for qualcomm messages
	/// </summary>
	public class QualcommMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
		/// <summary>
		/// The Message base type for this decoder
		/// </summary>
		protected override Type RootType
        {
            get { return typeof(QualcommMessage); }
        }

		/// <summary>
		/// The Message type for decoders relayed from this decoder.
		/// </summary>
		protected override System.Collections.Generic.ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // Each read builds and returns a new list, so a caller that changes the result
                // does not affect later reads.
                ICollection<Type> types = new List<Type>();

                // Layer3Message must stay listed: the GSM RR and GPRS SM/GMM signaling messages
                // pass their payload on through Layer3Message.IdentifyMessage.
                types.Add(typeof(Layer3Message));
                types.Add(typeof(CdmaLayer3Message));
                types.Add(typeof(EpsLayer3Message));
                types.Add(typeof(GenericInternalMessage));
                types.Add(typeof(SipBaseMessage));
                types.Add(typeof(RtpMessage));

                return types;
            }
        }

		/// <summary>
		/// Register supported items
		/// </summary>
		protected override void OnRegisterSupportedItems()
        {
            // Each identity is cast from a raw integer, so adding a source means adding one more
            // line here.
            this.AddSupportedItem((ProducerIdentity)8214);
            this.AddSupportedItem((ProducerIdentity)16385);
            this.AddSupportedItem((ProducerIdentity)16388);
            this.AddSupportedItem((ProducerIdentity)4092);
            this.AddSupportedItem((ProducerIdentity)8196);
            this.AddSupportedItem((ProducerIdentity)8197);
            this.AddSupportedItem((ProducerIdentity)8198);
            this.AddSupportedItem((ProducerIdentity)8206);
            this.AddSupportedItem((ProducerIdentity)4090);
            this.AddSupportedItem((ProducerIdentity)8199);
            this.AddSupportedItem((ProducerIdentity)4082);
            this.AddSupportedItem((ProducerIdentity)65344);
        }
    }
}
