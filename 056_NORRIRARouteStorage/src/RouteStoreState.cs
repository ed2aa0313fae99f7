namespace NORRIRA.Route.Storage
{
    /// <summary>
    /// Members have implicit values 0 to 3, so default(RouteStoreState) is Open, not Closed.
    /// </summary>
    public enum RouteStoreState
    {
        Open,
        Modifiable,
        Create,
        Closed
    }
}
