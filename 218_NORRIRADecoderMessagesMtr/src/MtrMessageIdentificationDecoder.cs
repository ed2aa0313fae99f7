/*
 * Declares the message identification decoder whose root message type is MtrRecord, and registers
 * the MTR producer identity as its single supported item.
 */
namespace NORRIRA.Decoder.Messages.Mtr
{
    #region Using Directives

    using System;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    #endregion

    public class MtrMessageIdentificationDecoder : Decoder
    {
        protected override Type RootType
        {
            get { return typeof(MtrRecord); }
        }

        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.MTRPRODUCER);
        }

        public MtrMessageIdentificationDecoder()
        { }
    }
}
