/*
 * Browse-style type converter for NetworkConnectActivity, with no behaviour beyond its generic
 * base.
 */
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
    public class NetworkConnectActivityConverter : BrowseActivityConverter<NetworkConnectActivity>
    {
    }
}
