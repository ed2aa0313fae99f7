using System;
using System.Collections.Generic;
using System.IO;
using NORRIRA.Business.Positioning;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route.Player.Map
{
    public class LegacyIndoorMap : IMap
    {
        private readonly Uri imagePath;

        private readonly Uri tabfilePath;

        public Altitude Altitude
        {
            get { return Altitude.InvalidValue; }
        }

        private Identity identity;

        public Identity Identity
        {
            get { return identity; }

            private set { identity = value; }
        }

        public bool IsAbsolutePositioned
        {
            get { return false; }
        }

        public string Name
        {
            get
            {
                return Path.GetFileName(imagePath.LocalPath);
            }
        }

        public FileInfo ExportImage(DirectoryInfo directory)
        {
            if (directory == null)
            {
                throw new ArgumentNullException("directory");
            }

            if (imagePath == null)
            {
                throw new InvalidOperationException("The map does not have an image file associated with it.");
            }

            var fileInfo = new FileInfo(imagePath.LocalPath);
            using (var fileStream = new FileStream(imagePath.LocalPath, FileMode.Open, FileAccess.Read))
            {
                if (!directory.Exists)
                {
                    directory.Create();
                }

                var path = Path.Combine(directory.FullName, fileInfo.Name);

                var exportImageInfo = new FileInfo(path);

                using (var exportStream = exportImageInfo.Create())
                {
                    fileStream.CopyTo(exportStream);
                }

                return exportImageInfo;
            }
        }

        /// <summary>
        /// Exports the TAB file for the map to the directory specified in <paramref name="directory"/>.
        /// </summary>
        /// <param name="directory">The directory to export the TAB file to.</param>
        /// <returns>A <see cref="FileInfo"/> for the exported TAB file.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="directory"/> is null.</exception>
        /// <exception cref="System.InvalidOperationException">The map does not have an TAB file associated with it.</exception>
        public FileInfo ExportTab(DirectoryInfo directory)
        {
            if (directory == null)
            {
                throw new ArgumentNullException("directory");
            }

            if (tabfilePath == null)
            {
                throw new InvalidOperationException("The map does not have a TAB file associated with it.");
            }

            var fileInfo = new FileInfo(tabfilePath.LocalPath);
            using (var fileStream = new FileStream(tabfilePath.LocalPath, FileMode.Open, FileAccess.Read))
            {
                if (!directory.Exists)
                {
                    directory.Create();
                }

                var path = Path.Combine(directory.FullName, fileInfo.Name);

                var exportTabInfo = new FileInfo(path);

                using (var exportStream = exportTabInfo.Create())
                {
                    fileStream.CopyTo(exportStream);
                }

                return exportTabInfo;
            }
        }

        /// <summary>
        /// Defines a block in which <see cref="Stream" /> to the indoor map will be available.
        /// </summary>
        /// <param name="a">The block to execute.</param>
        /// <remarks>
        /// If an indoor map is not available then <paramref name="a" /> will be invoked with null.
        /// </remarks>
        public void UseImageStream(Action<Stream> a)
        {
            if (imagePath != null)
            {
                using (var fileStream = new FileStream(imagePath.LocalPath, FileMode.Open, FileAccess.Read,
                    FileShare.Read))
                {
                    a(fileStream);
                }
            }
            else
            {
                a(null);
            }
        }

        /// <summary>
        /// Defines a block in which <see cref="System.IO.Stream" /> to the indoor map tab file will be available.
        /// </summary>
        /// <param name="a">The block to execute.</param>
        /// <remarks>
        /// If a TAB file is not available then <paramref name="a" /> will be invoked with null.
        /// </remarks>
        public void UseTabStream(Action<Stream> a)
        {
            if (tabfilePath != null)
            {
                using (var fileStream = new FileStream(tabfilePath.LocalPath, FileMode.Open, FileAccess.Read,
                    FileShare.Read))
                {
                    a(fileStream);
                }
            }
            else
            {
                a(null);
            }
        }

        public LegacyIndoorMap(Identity mapIdentity, Uri imagePath, Uri tabfilePath)
        {
            this.Identity = mapIdentity;

            this.tabfilePath = tabfilePath;

            this.imagePath = imagePath;
        }
    }
}
