// Stand-in for hmaues, the obfuscator's reader of this part's hidden strings (it stands nowhere). The hidden
// strings stay hidden: nothing is decoded and no plain text is put in their place, so every call refuses.
// Only WmiDeviceWatcher.Start (its WMI query and event names) and a DeviceIdentity made from null reach it.
using System;

namespace NORRIRA.Mediator.Facade
{
    internal static class hmaues
    {
        internal static string Transform(string text, int key)
        {
            throw new NotSupportedException("Hidden string " + key + " is not decoded here.");
        }
    }
}
