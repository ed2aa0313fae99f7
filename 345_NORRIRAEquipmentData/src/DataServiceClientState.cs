/*
 * Lists the data service client states, numbered from 1, so the default value zero matches no
 * named state.
 */
using NORRIRA.Domain.ServiceModel;

using NORRIRA.DataModel;
using NORRIRA.Services.Settings;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Data
{
    public enum DataServiceClientState
    {
        Idle = 1,
        Connecting = 2,
        Request = 3,
        TransferData = 4,
        Response = 5,
        FinishedSuccess = 6,
        FinishedError = 7,
        RegisterSFtpDataPort = 8
    }
}
