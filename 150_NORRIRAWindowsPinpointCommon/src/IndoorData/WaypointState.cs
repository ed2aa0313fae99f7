namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
	// The state of a waypoint.
	public enum WaypointState
	{
		// We will be able to select it.
		Committed,
		
		// The waypoint has not been committed yet.
		NotCommitted
	}
}
