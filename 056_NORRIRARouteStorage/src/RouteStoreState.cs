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
        Closed,

        // A state of an updated store that the route (063) does not close; this store never takes it.
        Updated
    }
}
