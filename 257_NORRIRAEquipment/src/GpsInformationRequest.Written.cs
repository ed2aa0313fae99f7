namespace NORRIRA.Equipment.PCTEL.Application.Request
{
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.PCTEL.Application.Enums;

    // Written: the half of GpsInformationRequest that stood nowhere, the constructor its callers use (the position
    // channel starts and stops the scanner's GPS reports with it): the mode byte, then the extended information flag.
    public partial class GpsInformationRequest
    {
        public GpsInformationRequest(GpsMode mode, bool extendedInformation)
            : base(2 * ByteField.SizeOf)
        {
            m_messageMode = new ByteField(this);
            m_extendedInformation = new ByteField(this);
            Mode = mode;
            ExtendedInformation = extendedInformation;
        }
    }
}
