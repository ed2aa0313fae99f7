namespace NORRIRA.Decoder.Messages.Pesq
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    // The constructors that the CreateMessage methods of these messages call, and the identification that the
    // message hierarchy asks of each message.
    public partial class DspSettingsVersion2
    {
        protected DspSettingsVersion2(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class InvalidChecksum
    {
        protected InvalidChecksum(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class StartPreprocessing
    {
        protected StartPreprocessing(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class DspAudioData
    {
        protected DspAudioData(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class SilentNotify
    {
        protected SilentNotify(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class PesqErrorMessage
    {
        // An object frame message: the framework finds it by its frame's identity, never in a data frame's bytes.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return null;
        }

        protected PesqErrorMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
