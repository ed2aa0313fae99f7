using System;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    public class Key
    {
        // The volume factory names a key by its code alone: no guard time before it.
        public Key(byte key) : this(key, false, TimeSpan.Zero) { }

        public Key(byte key, TimeSpan preGuard) : this(key, false, preGuard) { }

        // The dial factories name a key held down by its code and "held" alone: no guard time before it.
        public Key(byte key, bool hold) : this(key, hold, TimeSpan.Zero) { }

        public Key(byte key, bool hold, TimeSpan preGuard)
        {
            Value = key;
            Hold = hold;
            PreGuard = preGuard;
        }

        public byte Value { get; set; }

        public bool Hold { get; set; }

        public TimeSpan PreGuard { get; set; }
    }
}
