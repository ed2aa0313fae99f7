/*
 * Rebuilds a FileSize from its serialized data contract, reading the single stored long as a count
 * of bytes.
 */
namespace NORRIRA.Business
{
	using System.Runtime.Serialization;
	using NORRIRA.Core.Serialization;
	using NORRIRA.DataModel;

	[DataContract(Name = "FileSize", Namespace = "http://schemas.example/NORRIRA/datacollection/serialization")]
	public class FileSizeSurrogate : ContentSurrogate<long>
	{
		protected override object OnCreateRealObject(long content)
		{
			return new FileSize(content, Unit.Byte);
		}
	}
}
