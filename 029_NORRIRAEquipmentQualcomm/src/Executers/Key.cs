using System;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    public class Key
    {
        public Key(byte key, TimeSpan preGuard) : this(key, false, preGuard) { }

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
