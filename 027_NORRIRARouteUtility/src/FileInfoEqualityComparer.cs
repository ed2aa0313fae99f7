namespace NORRIRA.RouteUtility
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Comparer class for the <see cref="FileInfo"/> class. The comparer returns two references being
    /// equal if they have the same FullName.
    /// </summary>
    public class FileInfoEqualityComparer : IEqualityComparer<FileInfo>
    {
        /// <summary>
        /// Determines whether the specified objects are equal. If both parameters are null, instances are considered to be equal. If only one of the parameters is null, instances are not equal.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <returns></returns>
        public bool Equals(FileInfo x, FileInfo y)
        {
            // string.Equals here is ordinal and case-sensitive. Paths that differ only in letter
            // case count as different files.
            return x != null ? y != null && x.FullName.Equals(y.FullName) : y == null;
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns></returns>
        public int GetHashCode(FileInfo obj)
        {
            // Hashes exactly what Equals compares, so equal instances hash alike. A null obj
            // throws NullReferenceException.
            return obj.FullName.GetHashCode();
        }
    }
}
