namespace NORRIRA.Services.SettingsModel
{
    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.IdentityRepository;

    public partial class DialSettings
    {
        /// <summary>
        /// Initializes the settings of the <see cref="ServiceIdentity.Dial"/> service, kept in <paramref name="store"/>.
        /// </summary>
        public DialSettings(ISettingsStore store)
            : base(ServiceIdentity.Dial, () => new DialSettingsParameters(), store)
        {
        }
    }

    public partial class AnswerSettings
    {
        /// <summary>
        /// Initializes the settings of the <see cref="ServiceIdentity.Answer"/> service, kept in <paramref name="store"/>.
        /// </summary>
        public AnswerSettings(ISettingsStore store)
            : base(ServiceIdentity.Answer, () => new AnswerSettingsParameters(), store)
        {
        }
    }

    public partial class HangUpSettings
    {
        /// <summary>
        /// Initializes the settings of the <see cref="ServiceIdentity.HangUp"/> service, kept in <paramref name="store"/>.
        /// </summary>
        public HangUpSettings(ISettingsStore store)
            : base(ServiceIdentity.HangUp, () => new HangUpSettingsParameters(), store)
        {
        }
    }
}
