/*
 * Lets a frame fill itself from a binary reader and write itself back.
 */
using System.IO;

namespace NORRIRA.PinpointMap.MtuLogfile
{
    public interface IFrame
    {
        void Read(BinaryReader reader);
        void Write(BinaryWriter writer);
    }
}
