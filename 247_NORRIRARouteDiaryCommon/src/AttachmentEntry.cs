/*
 * Stores an attachment's path and its file-name part, both serialized as required data-contract
 * members in a fixed order.
 */
using System.Runtime.Serialization;

namespace NORRIRA.RouteDiary.Common
{
	[DataContract]
	public class AttachmentEntry
	{
		public AttachmentEntry(string path)
		{
			FullPath = path;

			// Set only here, so assigning FullPath later does not update it.
			FileName = System.IO.Path.GetFileName(path);
		}

		[DataMember(Name = "FullPath", IsRequired = true, Order = 0)]
		public string FullPath
		{
			get; internal set;
		}

		[DataMember(Name = "FileName", IsRequired = true, Order = 1)]
		public string FileName
		{
			get; private set;
		}
	}
}
