using System.Collections.Generic;
using NORRIRA.Domain.Components;

namespace NORRIRA.Domain
{
    // Written from its caller (094's SessionHost.TryAddAdditionDomain): the one record of the additions that the
    // program outside the domain brings; it stood nowhere.
    public sealed class External : IExternal
    {
        private static readonly External OneAndOnlyInstance = new External();

        private readonly HashSet<Components.Addition> additions = new HashSet<Components.Addition>();

        private External()
        {
        }

        public static External Instance
        {
            get { return OneAndOnlyInstance; }
        }

        public bool HasAddition(Components.Addition addition)
        {
            lock (additions)
            {
                return additions.Contains(addition);
            }
        }

        public bool AddAddition(Components.Addition addition)
        {
            lock (additions)
            {
                return additions.Add(addition);
            }
        }
    }
}
