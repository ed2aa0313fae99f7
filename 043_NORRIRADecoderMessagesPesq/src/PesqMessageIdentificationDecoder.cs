/*
 * Declares which PESQ producers this identification decoder supports and which message type
 * identification starts from.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pesq
{
    public class PesqMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        protected override void OnRegisterSupportedItems()
        {
            // Each call adds one producer identity to the set this decoder reports as supported.
            AddSupportedItem(ProducerIdentity.PesqCommonCmdMessages);
            AddSupportedItem(ProducerIdentity.PesqPesqLogsInfo);
			AddSupportedItem(ProducerIdentity.PesqAqmListenReport);
			AddSupportedItem(ProducerIdentity.PesqPesqModeConfig);
			AddSupportedItem(ProducerIdentity.PesqAqmPredictReport);
			AddSupportedItem(ProducerIdentity.PesqBaseMessage);
            AddSupportedItem(ProducerIdentity.PesqIndexResponse);
			AddSupportedItem(ProducerIdentity.PesqPsqmReport);
        }

        /// <summary>
        /// Identification starts at PesqBaseMessage; AqmListenReport and PsqmReport attach under it
        /// through their ParentMessage attributes.
        /// </summary>
        protected override Type RootType
        {
            get
            {
                return typeof(PesqBaseMessage);
            }
        }
    }
}
