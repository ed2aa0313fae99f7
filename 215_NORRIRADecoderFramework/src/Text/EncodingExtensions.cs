using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Framework.Text {
    public static class EncodingExtensions {
        /// <summary>
        /// This extension method is for decoding string, since in the case of decoding string, we might have
        /// null character in the middle of the collection, GetString(ReadOnlyCollection) method will stop at null character
        /// </summary>
        /// <param name="encoding"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static string GetString(this Encoding encoding, ReadOnlyCollection<byte> collection) {
            Collection<byte> newCollection;

            if (!collection.Contains(0))
                return encoding.GetString(collection.ToArray());

            newCollection = new Collection<byte>();
            foreach (byte b in collection) {
                if (b == 0)
                    break;
                newCollection.Add(b);
            }
            return encoding.GetString(newCollection.ToArray());
        }
        [CLSCompliant(false)]
        public static string GetString(this Encoding encoding, ReadOnlyCollection<sbyte> collection) {
            var unsignedArray = collection.ToArray();
            var array = new byte[unsignedArray.Length];
            for (int i = 0; i < unsignedArray.Length; ++i)
                array[i] = (byte)Math.Abs(unsignedArray[i]);
            return encoding.GetString(array);
        }
    }
}
