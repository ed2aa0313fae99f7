// Written: the constructors that the elements and descriptors of RtpRelativePacketDelayAudioComposer.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Xml.Serialization;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;

    partial class RtpRelativePacketDelayAudioDescriptor
    {
        private RtpRelativePacketDelayAudioDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
