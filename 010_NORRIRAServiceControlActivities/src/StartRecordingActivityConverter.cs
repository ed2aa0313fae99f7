using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
    // Stood nowhere: lists the start recording activities a StopRecordingActivity can name, as NetworkConnectActivityConverter does.
    public class StartRecordingActivityConverter : BrowseActivityConverter<StartRecordingActivity>
    {
    }
}
