/*
 * Parses a stream as a tab file and returns it as a position reference only if it reports itself
 * valid.
 */
using System.IO;

using NORRIRA.Domain.Components;

namespace NORRIRA.Components
{
    public class ImagePositionReferenceReader : IImagePositionReferenceReader
    {
        public bool TryReadTabStream(Stream stream, out IImagePositionReference positionReference)
        {
            positionReference = null;

            if (null != stream)
            {
                // Disposing the reader also closes the caller's stream.
                using (var streamReader = new StreamReader(stream))
                {
                    var tabFile = TabFile.ReadFromStream(streamReader);

                    if (tabFile.IsValid)
                    {
                        positionReference = tabFile;
                    }
                }
            }

            // False for a null stream or an invalid file.
            return (null != positionReference);
        }
    }
}
