namespace NORRIRA.Core
{
	using System;

	/// <summary>
	/// Marks a property whose value may be edited where it is exported (written from its callers,
	/// the HiSilicon message decoders in 162, which mark their decoded fields <c>[ExportEditable(true)]</c>).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class ExportEditableAttribute : Attribute
	{
		public ExportEditableAttribute(bool editable)
		{
			Editable = editable;
		}

		/// <summary>
		/// Gets whether the value may be edited.
		/// </summary>
		public bool Editable { get; private set; }
	}
}
