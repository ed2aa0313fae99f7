/*
 * Wraps a FrontEnds value as its int content so the data contract serializer can store it under
 * the name FrontEnds, then casts the int back when rebuilding.
 */
#pragma warning disable 1591
namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Shared
{
	using System.Runtime.Serialization;
	using NORRIRA.Core.Serialization;

	[DataContract(Name = "FrontEnds", Namespace = ("http://schemas.ascom.com/NORRIRA/" + "datacollection/serialization"))]
	public class FrontEndsSurrogate : ContentSurrogate<int>
	{
		internal FrontEndsSurrogate(FrontEnds mode) : base((int)mode)
		{
		}

		protected override object OnCreateRealObject(int content)
		{
			return (FrontEnds)content;
		}
	}
}
