using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDevice
{
    /// <summary>
    /// Message identification decoder for the on-device messages (the measuring app's services), rooted at
    /// <see cref="GenericOnDeviceMessage"/>; the internal messages it carries are identified through the relayed
    /// <see cref="GenericInternalMessage"/> tree. 060's module registers it; it stood nowhere and is written from there.
    /// </summary>
    public class GenericOnDeviceMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        protected override Type RootType
        {
            get { return typeof(GenericOnDeviceMessage); }
        }

        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get { return new List<Type> { typeof(GenericInternalMessage) }; }
        }

        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.OnDevice);
        }
    }

    /// <summary>
    /// Message identification decoder for the object frames of the on-device equipment (AQM MOS results), found by
    /// their identity. 060's module registers it; it stood nowhere and is written from there and from 209's
    /// OnDeviceObjectTextDecoder, which formats the same producer's messages starting at <see cref="AqmMosMessage"/>.
    /// </summary>
    public class OnDeviceObjectMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        protected override Type RootType
        {
            get { return typeof(AqmMosMessage); }
        }

        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.OnDeviceObject);
        }
    }
}
