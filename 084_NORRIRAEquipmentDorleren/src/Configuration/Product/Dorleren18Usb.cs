/*
 * Product for the Usb18 identity that uses the Dorleren service-provider type; it recognizes
 * models by a substring check and sets up channels that have a descriptor.
 */
using System;
using System.Linq;
using NORRIRA.Equipment.Dorleren.Adapter.Packets;
using NORRIRA.Equipment.Dorleren.Port;

namespace NORRIRA.Equipment.Dorleren.Configuration.Product
{
    public class Dorleren18Usb : BaseProduct
    {
        public Dorleren18Usb()
            : base(NORRIRA.IdentityRepository.Dorleren.Usb18, typeof(NORRIRA.Equipment.Dorleren.Dorleren))
        {
        }

        public override bool IsKindOf(string model)
        {
            // Any model that merely contains the decoded text matches, and a null model throws.
            return model.Contains(StringDecoder.Decode("\u039F\u0399\u0388\u03FB\u03F2", 970));
        }

        protected override void ConfigureDorlerenChannel(DorlerenChannel dorlerenChannel)
        {
            DorlerenChannelDescriptor channelDescriptor = dorlerenChannel.ChannelDescriptor;
            // Channels lacking a descriptor get no port and no command messages.
            if (channelDescriptor != null)
            {
                dorlerenChannel.Port = new DorlerenPort();
                dorlerenChannel.AddCommandSequenceMessage(new StartPVTPacket());
                dorlerenChannel.AddCommandSequenceMessage(new StopPVTPacket());
            }
        }
    }
}
