/*
 * Closes BrowseActivityConverter over ServiceControlActivity and adds no members of its own.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    public class BrowseServiceActivityConverter : BrowseActivityConverter<ServiceControlActivity>
    {
    }
}
