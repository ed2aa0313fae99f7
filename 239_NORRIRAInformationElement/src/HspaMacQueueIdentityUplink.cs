/*
 * Holds an uplink list of MAC queue identity bytes and reads single entries by key. The key is
 * used directly as an index into Value, without ConvertKey. An entry of 255 makes its key invalid,
 * and invalid reads give null from ToInt32 or an empty string from ToString.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaMacQueueIdentityUplink : InformationElement<HspaMacQueueIdentityUplink, ReadOnlyCollection<byte>>
    {
        private static bool IsElementValid(byte macQueue)
        {
            return 255 != macQueue;
        }

        private bool IsKeyInRange(int key)
        {
            if (0 > key)
                return false;
            return key < Value.Count;
        }

        public override bool IsKeyValid(int key)
        {
            // Short-circuiting ensures Value[key] is read only when key lies within 0 to Count-1.
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(Value[key]);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (false == IsValid(key, unit))
                return null;
            return Value[key];
        }

        public override string ToString(int key, Unit unit)
        {
            if (false == IsValid(key, unit))
                return string.Empty;
            byte value = Value[key];
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
