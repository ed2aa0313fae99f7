/*
 * Declares DTMF sending both blocking, returning a bool, and asynchronous, where the
 * OnSendDtmfCompleted delegate property receives a success flag.
 */
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    public delegate void OnSendDtmfCompletedHandler(bool success);

    public interface IDtmf : IPrioritizedAddition, IAddition
    {
        bool SendDtmf(string dtmf);

        void SendDtmfAsync(string dtmf);

        OnSendDtmfCompletedHandler OnSendDtmfCompleted { get; set; }
    }
}
