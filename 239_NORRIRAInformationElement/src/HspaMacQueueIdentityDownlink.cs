/*
 * Holds a downlink list of MAC queue identity bytes and reads single entries by key. The key is
 * passed through ConvertKey before the range check and before indexing. An entry of 255 makes its
 * key invalid, and invalid reads give null from ToInt32 or an empty string from ToString.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaMacQueueIdentityDownlink : InformationElement<HspaMacQueueIdentityDownlink, ReadOnlyCollection<byte>>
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
            // The && chain short-circuits, so Value is indexed only after the converted key is
            // known to lie within 0 to Count-1.
            return base.IsKeyValid(key) && IsKeyInRange(ConvertKey(key)) && IsElementValid(Value[ConvertKey(key)]);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (false == IsValid(key, unit))
                return null;
            return Value[ConvertKey(key)];
        }

        public override string ToString(int key, Unit unit)
        {
            if (false == IsValid(key, unit))
                return string.Empty;
            byte value = Value[ConvertKey(key)];
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
