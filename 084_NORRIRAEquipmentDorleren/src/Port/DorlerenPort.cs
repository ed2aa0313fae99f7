/*
 * Port over the static DorlerenUSB device. Activate opens the device once and marks the instance
 * active. Write and Read pass data straight to and from the device. Deactivate or Dispose closes
 * it. The Active flag belongs to each instance, but Close is static and acts on the device that
 * other instances also use.
 */
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Dorleren.Adapter;
using NORRIRA.Equipment.Dorleren.Adapter.Packets;
using NORRIRA.Equipment.Dorleren.Configuration;

namespace NORRIRA.Equipment.Dorleren.Port
{
    public class DorlerenPort : IDisposableImpl, IDorlerenPort
    {
        public Data UsefulData
        {
            get
            {
                return this.usefulData;
            }
        }

        public bool Activate()
        {
            // An instance that is already active returns true without reopening; a failed Open
            // leaves Active false and returns false.
            if (!this.Active && DorlerenPort.Open())
            {
                this.Active = true;
                Tracer.Write(TraceCategory.Error, TraceEventType.Information, StringDecoder.Decode("\u0995\u09B3\u09A0\u09BF\u09BB\u09BC\u09F2\u0982\u09A0\u09BD\u09A6\u09BD\u09B1\u09BD\u09BE\u09F2\u0982\u09BD\u09A0\u09A6\u09F2\u0981\u09A6\u09B3\u09A0\u09A6\u09B7\u09B6", 2514));
            }
            return this.Active;
        }

        public void Deactivate()
        {
            // An inactive instance skips Close, so calling this twice closes the device only once.
            if (!this.Active)
            {
                return;
            }
            DorlerenPort.Close();
            this.Active = false;
        }

        public void Write(ISendPacket message)
        {
            // Empty payloads are never sent to the device.
            if (message.UsefulData.Count > 0)
            {
                DorlerenUSB.Write(message.UsefulData);
            }
        }

        public Data Read()
        {
            Data data = new Data();
            return DorlerenUSB.Read();
        }

        /// <summary>
        /// Static: opens the one DorlerenUSB device that is shared by every DorlerenPort instance.
        /// </summary>
        public static bool Open()
        {
            return DorlerenUSB.Open();
        }

        public static bool Close()
        {
            return DorlerenUSB.Close();
        }

        public bool Active
        {
            get
            {
                return this.active;
            }
            private set
            {
                this.active = value;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            // The port deactivates, and so closes the device, only when disposing is true.
            if (disposing)
            {
                this.Deactivate();
            }
        }

        private bool active;

        private Data usefulData = new Data();
    }
}
