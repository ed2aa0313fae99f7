/*
 * Sets up message identification for data from the Via producer. VIAMessage is the hierarchy root,
 * and four base types are listed where identification may be relayed to other message hierarchies,
 * as the EV-DO signaling message does with CDMA Layer 3.
 */
using System;
using System.Collections.Generic;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Messages.VIA
{
    public class VIAMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        #region Public Properties

        #endregion Public Properties

        #region Public Methods

        #endregion Public Methods

        #region Protected Properties

        protected override System.Collections.Generic.ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A fresh list is built on every read of the property.
                List<Type> relayedDecoders = new List<Type>();
                relayedDecoders.Add(typeof(Layer3Message));
                // This is the root type that VIAEtsEvdoRtSignalingMessage activates before
                // relaying.
                relayedDecoders.Add(typeof(CdmaLayer3Message));
                relayedDecoders.Add(typeof(EpsLayer3Message));
                relayedDecoders.Add(typeof(GenericInternalMessage));
                
                return relayedDecoders;
            }
        }

        protected override System.Type RootType
        {
            get { return typeof(VIAMessage); }
        }

        #endregion Protected Properties

        #region Protected Methods

        protected override void OnRegisterSupportedItems()
        {
            // Via is the only producer registered here.
            AddSupportedItem(ProducerIdentity.Via);
        }
        #endregion Protected Methods

        #region Private Methods

        #endregion Private Methods

        #region Events

        #endregion Events

    }
}
