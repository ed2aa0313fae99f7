/*
 * A three-value monitor mode, and designer command IDs running from 0x2003 to 0x2005.
 */
namespace NORRIRA.ServiceControl.Designer
{
	public enum MonitorMode
	{
		None = 0,
		Default = 1,
		DesignMode = 2
	}

    enum DesignerActionCommands
    {
        None = 0,
        MoveLeft = 0x2003,
        MoveRight,
        AddBranch
    }
}
