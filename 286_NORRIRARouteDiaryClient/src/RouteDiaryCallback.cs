/*
 * Forwards each update pushed by the service through the callback contract to a delegate supplied
 * at construction.
 */
using System;
using NORRIRA.RouteDiary.Core;
using NORRIRA.RouteDiary.Core.Contracts;

namespace NORRIRA.RouteDiary.Client
{
    // Callback-объект для получения обновлений
    public class RouteDiaryCallback : IRouteDiaryServiceCallback
    {
        private readonly Action<UpdatePayload> onUpdate;

        public void OnUpdate(UpdatePayload payload)
        {
            // A null delegate passed to the constructor fails here, when the first update arrives.
            onUpdate(payload);
        }

        public RouteDiaryCallback(Action<UpdatePayload> onUpdate)
        {
            this.onUpdate = onUpdate;
        }
    }
}
