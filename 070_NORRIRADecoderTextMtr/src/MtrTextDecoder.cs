/*
 * Text decoder for MTR records: it names MtrRecord as the type decoding starts from and registers
 * the MTR producer identity as its one supported item.
 */
using System;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Mtr;

namespace NORRIRA.Decoder.Text.Mtr
{
    public class MtrTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        protected override Type StartType
        {
            get
            {
                return typeof(MtrRecord);
            }
        }

        protected override void OnRegisterSupportedItems()
        {
            base.AddSupportedItem(ProducerIdentity.MTR);
        }
    }
}
