/*
 * Declares a service that picks a file to read or to write, given filters that map each string key
 * to a set of strings.
 */
using System.Collections.Generic;
using System.IO;

namespace NORRIRA.ImagePositioning.Common
{
	public interface IFileSelectorService
	{
		FileInfo SelectReadFile(Dictionary<string, IEnumerable<string>> filters);

		/// <summary>
		/// The initial directory and suggested name are optional and default to null.
		/// </summary>
		FileInfo SelectWriteFile(Dictionary<string, IEnumerable<string>> filters, DirectoryInfo initialDirectory = null, string suggestedName = null);
	}
}
