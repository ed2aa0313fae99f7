using NORRIRA.DataModel;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// None is 0, the default for an uncategorized group.
    /// </summary>
    public enum GroupCategory
    {
        None,
        RadioResources,
        CallControl,
        GprsMobilityManagement,
        MobilityManagement,
        SessionManagement,
        Hsdpa,
        Hsupa,
        Gan,
        // Names that information element part 089 uses (added by ieenums.py; numbers and aliases are guesses).
        General = 9,
        // Names that information element part 230 uses (added by ieenums.py; numbers and aliases are guesses).
        CallSummary = 10,
        Ip = 11,
        NotApplicable = None,
        Undefined = None,
        // Names that information element part 312 uses (added by ieenums.py; numbers and aliases are guesses).
        Common = 12,
        Default = None,
        Design = 13,
        GroupableOutOfContext = 14,
        Hidden = 15,
        Loose = 16,
        NetworkStatus = 17,
        RachOverview = 18,
        Radio = 19,
        RadioMeasurement = 20,
        RadioMeasurementLayer1WcdmaFdd = 21,
        RadioTechnology = 22,
        Uncategorized = None,
        // Names that information element part 182 uses (added by ieenums.py; numbers and aliases are guesses).
        GeneralTechnology = 23,
        Loner = 24,
        Normal = 25,
        // Names that information element part 120 uses (added by ieenums.py; numbers and aliases are guesses).
        BuiltinGroup = 26,
        CallSetup = 27,
        Event = 28,
        Frequency = 29,
        L3Signalling = 30,
        ServingChannel = 31,
        Unassigned = None,
    }
}
