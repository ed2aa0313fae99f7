/*
 * A map with a name, altitude and identity; its tab and image data are read through callbacks
 * given a Stream, or exported as files into a directory.
 */
using System.IO;
using NORRIRA.Business.Positioning;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Defines a map
    /// </summary>
    public interface IMap
    {
        /// <summary>
        /// The short name
        /// </summary>
        string Name { get; }

        Altitude Altitude { get; }

        Identity Identity { get; }

        bool IsAbsolutePositioned { get; }

        void UseTabStream(System.Action<Stream> a);

        void UseImageStream(System.Action<Stream> a);

        /// <summary>
        /// Returns the FileInfo of the file written into the given directory.
        /// </summary>
        FileInfo ExportTab(DirectoryInfo directory);


        FileInfo ExportImage(DirectoryInfo directory);
    }
}
