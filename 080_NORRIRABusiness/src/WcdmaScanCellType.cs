namespace NORRIRA.Business
{
    public enum WcdmaScanCellType
    {
        /// <summary>
        /// None is zero, so a default value reads as None.
        /// </summary>
        None = 0,
        StrongestServing = 1,
        NeighborToStrongest = 2,
        Other = 3,
        // The refinement utilities' (107) name for no cell type.
        Empty = None,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Defined = 4,
        Undefined = 5,
        Serving = 6,
        // The Rendalor refinement's (135) type of a cell its pilot scan measured (a value of its own).
        Pilot = 7,
    }
}
