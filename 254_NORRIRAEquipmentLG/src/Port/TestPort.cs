/*
 * Implements IPort without any transport: Activate and Deactivate only toggle IsActivated, Write
 * discards every frame, and the two events are raised only by DummyUseOfEvents.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.LG.Port
{
    /// <summary>
    /// Test port does not implement logic, just for intercepting all layders.
    /// </summary>
        public class TestPort : IPort
        {
            #region IPort Members

            public event EventHandler<EventArgs> PortData;

            public event EventHandler<EventArgs> PortError;

            public bool Activate()
            {
                // Activation cannot fail here, so it always reports true.
                IsActivated = true;
                return true;
            }

            public void Deactivate()
            {
                IsActivated = false;
            }

            public void Write(DataFrame message)
            {
                ///DO nothing
            }     


            #endregion
            public bool IsActivated { get; private set; }


        public void DummyUseOfEvents()
        {
            // Both events are invoked without a null check, so each needs a subscriber before this
            // call.
            PortData(this, new EventArgs());
            PortError(this, new EventArgs());
        }
    }
}
