using System.Collections.Generic;
using Ascom.Pocket.Log.Xml;

namespace Ascom.Pocket.Log.Parser.Tpz
{
    /// <summary>
    /// Maps the message ids of a logfile to their dotted names (e.g. "Ping.Message.Start") and back.
    /// </summary>
    internal class ValueNameTable
    {
        private readonly Dictionary<uint, string> names = new Dictionary<uint, string>();
        private readonly Dictionary<string, uint> ids = new Dictionary<string, uint>();

        public ValueNameTable(IEnumerable<ValueName> valueNames)
        {
            foreach (ValueName valueName in valueNames)
            {
                names[valueName.Id] = valueName.Name;
                ids[valueName.Name] = valueName.Id;
            }
        }

        public bool TryGetName(uint id, out string name)
        {
            return names.TryGetValue(id, out name);
        }

        public bool TryGetId(string name, out uint id)
        {
            return ids.TryGetValue(name, out id);
        }
    }
}
