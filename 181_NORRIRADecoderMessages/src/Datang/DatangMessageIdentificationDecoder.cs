/*
 * Plugs Datang reports into the framework's message identification Decoder by overriding three
 * hooks: the root type DatangReport, the base types of the decoders it relays to, and the two
 * Datang identities it registers as supported.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using Decoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;

    public class DatangMessageIdentificationDecoder : Decoder
    {
        protected override Type RootType
        {
            get { return typeof(DatangReport); }
        }


        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get 
            {
                // A new list is built on every read, so a caller that changes the returned list
                // does not change what later reads return.
                List<Type> derviedTypes = new List<Type>();

                derviedTypes.Add(typeof(Layer3Message));
                derviedTypes.Add(typeof(GenericInternalMessage));

                return derviedTypes; 
            }
        }


        protected override void OnRegisterSupportedItems()
        {

            AddSupportedItem(DatangIdentity.DatangGenericPacket);
            AddSupportedItem(DatangIdentity.DatangBasicRadioParameterPacket); 
   
        }
    }
}
