using System;
using NORRIRA.Core.Synchronization;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    /// <summary>
    /// Pairs the PESQ devices of the connected phones with their DSPs again (written from its caller,
    /// NavigatorPresentationModel, which shows the progress handed to it).
    /// </summary>
    internal interface IPesqRePairService
    {
        bool CanRePair { get; }

        void RePair(Action<string, ProgressReport> progress);
    }
}
