/*
 * Holds the file names of service icon images as string constants, paired per service area. Each
 * area has a "Con" and a "Seq" image. The private constructor keeps the class from being
 * instantiated, so the constants are read through the type name.
 */
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceModel.Resources
{
    public sealed class ResourceFinder
    {
        /// <summary>
        /// Being const, these values are copied into any assembly that uses them when it is
        /// compiled.
        /// </summary>
        public const string ControlConcreteBitmap = "ServicesControlCon.png";
        public const string ControlCompositeBitmap = "ServicesControlSeq.png";
        public const string IPConcreteBitmap = "ServicesIPCon.png";
        public const string IPCompositeBitmap = "ServicesIPSeq.png";
        public const string MessagingConcreteBitmap = "ServicesMessagingCon.png";
        public const string MessagingCompositeBitmap = "ServicesMessagingSeq.png";
        public const string PositionConcreteBitmap = "ServicesPositionCon.png";
        public const string PositionCompositeBitmap = "ServicesPositionSeq.png";
        public const string ScanConcreteBitmap = "ServicesScanCon.png";
        public const string ScanCompositeBitmap = "ServicesScanSeq.png";
        public const string VideoConcreteBitmap = "ServicesVideoCon.png";
        public const string VideoCompositeBitmap = "ServicesVideoSeq.png";
        public const string VoiceConcreteBitmap = "ServicesVoiceCon.png";
        public const string VoiceCompositeBitmap = "ServicesVoiceSeq.png";

        private ResourceFinder()
        {
        }
    }
}
