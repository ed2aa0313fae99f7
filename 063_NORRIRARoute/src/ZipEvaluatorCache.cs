/*
 * Opens a zip archive and extracts entries on request into a folder unique to this instance,
 * LocalApplicationData\RouteTemp\<guid>. It remembers each extracted entry's file Uri, so an entry
 * is extracted only once. Extracted files that no set of OpenArguments references can be deleted,
 * and the whole folder can be removed. Each entry path is checked to resolve inside that folder
 * before use. Disposing closes the archive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ionic.Zip;
using NORRIRA.Core;
using NORRIRA.Domain.Route;
using NORRIRA.Route.Properties;

namespace NORRIRA.Route
{
	public class ZipEvaluatorCache : IDisposableImpl, IZipEvaluatorCache
	{
		private const string RouteTemp = "RouteTemp";

		/// <summary>
		/// Maps each archive entry name to the absolute Uri of its extracted copy under TempPath.
		/// </summary>
		private readonly Dictionary<string, Uri> extractedFiles;

		private HashSet<string> archiveFiles;

		private ZipFile zipFile;

		private string tempPath;

		public ZipEvaluatorCache(string path)
		{
			extractedFiles = new Dictionary<string, Uri>();
			zipFile = new ZipFile(path);
		}

		public ISet<string> FileNames => archiveFiles ?? (archiveFiles = new HashSet<string>(zipFile.EntryFileNames));

		public string TempPath
		{
			// The folder is created on the first read, and the same path is returned afterwards.
			get
			{
				if (tempPath != null)
				{
					return tempPath;
				}
				string path = ZipTempPath;
				string path2 = Guid.NewGuid().ToString();
				path = Path.Combine(path, path2);
				Directory.CreateDirectory(path);
				tempPath = path;
				return tempPath;
			}
		}

		public void ExtractFiles(IEnumerable<string> filenames)
		{
			// Names already cached are filtered out first; the array is built before the loop, so
			// a name repeated in filenames is extracted twice.
			string[] array = filenames.Where((string f) => !extractedFiles.ContainsKey(f)).ToArray();
			foreach (string text in array)
			{
				ExtractFile(text);
				extractedFiles[text] = GetExtractedFilePath(text);
			}
		}

		public Uri GetExtractedFile(string filename)
		{
			if (!extractedFiles.TryGetValue(filename, out var value))
			{
				if (!FileNames.Contains(filename))
				{
					throw new ArgumentException(Resources.FileNotInArchive, filename);
				}
				ExtractFile(filename);
				extractedFiles[filename] = (value = GetExtractedFilePath(filename));
			}
			return value;
		}

		public void RemoveUnusedTemporaryFiles(IEnumerable<OpenArguments> openArguments)
		{
			HashSet<Uri> usedPaths = new HashSet<Uri>();
			foreach (OpenArguments item in openArguments)
			{
				usedPaths.Add(item.PrimaryPath);
				usedPaths.UnionWith(item.AdditionalPaths.Select((Tuple<string, Uri> p) => p.Item2));
			}
			// Uris are compared by value; files still named by any primary or additional path are
			// kept.
			foreach (Uri item2 in from p in extractedFiles.Values
				where !usedPaths.Contains(p)
				select p)
			{
				File.Delete(item2.LocalPath);
			}
		}

		public void RemoveTempPath()
		{
			// If TempPath was never read, no folder exists, so nothing is deleted.
			if (tempPath != null)
			{
				Directory.Delete(tempPath, recursive: true);
			}
		}

		internal static string ZipTempPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RouteTemp");

		protected override void OnDispose(bool disposing)
		{
			if (disposing && !((zipFile == null)))
			{
				zipFile.Dispose();
				zipFile = null;
			}
		}

		private void ExtractFile(string filename)
		{
			EnsureInsideTempPath(filename);
			// Selects the entry by file name within its archive directory and extracts it under
			// TempPath, keeping that directory, which matches the path GetExtractedFilePath
			// builds.
			zipFile.ExtractSelectedEntries(Path.GetFileName(filename), Path.GetDirectoryName(filename), TempPath);
		}

		private Uri GetExtractedFilePath(string filename)
		{
			EnsureInsideTempPath(filename);
			return new Uri(Path.Combine(TempPath, filename));
		}

		private void EnsureInsideTempPath(string filename)
		{
			// The appended separator stops a sibling folder such as ...\abc2 from passing a prefix
			// check against ...\abc; for example, ..\x.txt resolves one level above the folder and
			// is rejected.
			string basePath = Path.GetFullPath(TempPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string fullPath = Path.GetFullPath(Path.Combine(basePath, filename));
			if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
			{
				throw new ArgumentException("The archive entry resolves to a location outside the extraction folder.", nameof(filename));
			}
		}
	}
}
