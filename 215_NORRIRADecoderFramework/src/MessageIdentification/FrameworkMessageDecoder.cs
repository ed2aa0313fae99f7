/*
 * Maps a frame to one of two framework message types by its identity and returns null for any
 * other identity. It accepts every frame and registers no items, so identifying the message
 * decides the outcome.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    internal class FrameworkMessageDecoder : Decoder
    {
        public override Message IdentifyMessage(Frame frame)
        {
            switch (frame.Identity)
            {
                case IdentityRepository.MessageIdentity.PauseRoute:
                    return new PauseRouteMessage(frame);
                case IdentityRepository.MessageIdentity.ResumeRoute:
                    return new ResumeRouteMessage(frame);
            }
                     // Null means the frame is not a framework message.
                     return null;
        }

        protected override Type RootType
        {
            get 
            {
                return typeof(FrameworkMessage);
            }
        }

        protected override void OnRegisterSupportedItems()
        {
        }

        protected sealed override bool OnCanDecodeItem(Frame frame)
        {
            return true;
        }
    }
}
