using System.IO;

namespace NORRIRA.Domain.Components
{
    /// <summary>
    /// This follows the Try pattern: check the bool before using positionReference, which is null
    /// on failure.
    /// </summary>
    public interface IImagePositionReferenceReader
    {
        /// <summary>
        /// Attempts to read a file from the stream and creates an image position reference from the contents.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/>.</param>
        /// <param name="positionReference">When this method returns, the created <see cref="IImagePositionReference"/>,
        /// if the read was successful, or <c>null</c> if the reading failed.</param>
        /// <returns>A value indicating whether the file was succesfully read.</returns>
        bool TryReadTabStream(Stream stream, out IImagePositionReference positionReference);
    }
}
