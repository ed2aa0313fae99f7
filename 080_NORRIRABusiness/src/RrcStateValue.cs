using System;

namespace NORRIRA.Business
{
    public enum RrcStateValue
    {
        /// <summary>
        /// None is obsolete yet still zero, so a default-initialised field still holds it.
        /// </summary>
        [Obsolete("Never use None, set IE OutOfContext instead")]
        None = 0,
        IdleMode = 1,
        CellFach = 2,
        ConnectedCellDch = 3,
        CellPch = 4,
        UraPch = 5,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Connected = 6,
        CellDch = ConnectedCellDch,
        Idle = IdleMode,
        Cell_Dch = CellDch,
        CELL_DCH = CellDch,
        IDLE = Idle,
        Cell_DCH = CellDch,
        IdleCell = IdleMode,
        RrcCellDchMode = ConnectedCellDch,
        ConnectedCellFach = CellFach,
        Connected_CellFach = ConnectedCellFach,
        Connected_CellDch = ConnectedCellDch,
        CellDedicatedChannel = ConnectedCellDch,
        CellDchCellFach = 7,
        Disconnected = IdleMode,
        CONNECTED = Connected,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        Fach = CellFach,
        RrcConnectedCellDch = ConnectedCellDch,
        CellFachState = CellFach,
        Initial = 8,
        // Names 183 (HiSilicon refinement) gives these values.
        Dch = ConnectedCellDch,
        GprsEgprsTransfer = 9,
        PchUraCellPch = 10,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        ConnectedMode = Connected,
        // Names that the Datang/Norvelio refinement (134) uses (aliases of the member they name, else new numbers; guesses).
        URaPch = UraPch,
    }
}
