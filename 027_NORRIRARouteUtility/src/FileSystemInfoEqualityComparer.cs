namespace NORRIRA.RouteUtility
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Comparer class for the <see cref="FileSystemInfo"/> class. The comparer returns two references being
    /// equal if they have the same FullName.
    /// </summary>
    public class FileSystemInfoEqualityComparer : IEqualityComparer<FileSystemInfo>
    {
        /// <summary>
        /// Determines whether the specified objects are equal. If both parameters are null, instances are considered to be equal. If only one of the parameters is null, instances are not equal.
        /// </summary>
        /// <param name="x">The first object of type <see cref="FileSystemInfoEqualityComparer"/> to compare.</param>
        /// <param name="y">The second object of type <see cref="FileSystemInfoEqualityComparer"/> to compare.</param>
        /// <returns>
        /// true if the specified objects are equal; otherwise, false.
        /// </returns>
        public bool Equals(FileSystemInfo x, FileSystemInfo y)
        {
            // Only FullName is compared, so a FileInfo and a DirectoryInfo for the same path are
            // equal. The comparison is ordinal and case-sensitive.
            return x != null ? y != null && x.FullName.Equals(y.FullName) : y == null;
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns></returns>
        public int GetHashCode(FileSystemInfo obj)
        {
            // Uses the same FullName that Equals compares, keeping equal instances in one hash
            // bucket. A null obj throws NullReferenceException.
            return obj.FullName.GetHashCode();
        }
    }
}
