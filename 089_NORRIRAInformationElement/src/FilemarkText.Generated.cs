using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using Business = NORRIRA.Business;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// FilemarkText information element.
	/// </summary>
	public sealed partial class FilemarkText : InformationElement<InformationElement.FilemarkText, string>
	{
		/// <summary>
		/// Converts the value to a string based on <paramref name="key"/> and <paramref name="unit"/>.
		/// </summary>
		/// <param name="key">The key to be used in the conversion.</param>
		/// <param name="unit">The unit to be used in the conversion.</param>
		/// <returns>A string that represents the value in the context.<see cref="string.Empty"/> if the value and unit cannot be converted to a valid string.</returns>
		public override string ToString(int key, NORRIRA.DataModel.Unit unit)
		{
			return InContext ? Value : string.Empty;
		}
	}

	/// <summary>
	/// A Composer which composes FilemarkText.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.FilemarkTextX)]
	public abstract class FilemarkTextComposer : NORRIRA.Refinement.Composer.Composer
	{
		/// <summary>
		/// Sends a FilemarkText.
		/// </summary>
		/// <param name="utcTime">The time when the FilemarkText was created.</param>
		/// <param name="value">The value.</param>
		protected void Create(UtcTime utcTime, string value)
		{
			Send(new FilemarkText(utcTime, ProviderInstanceIdentity, value));
		}
	}
	
	/// <summary>
	/// FilemarkText descriptor.
	/// </summary>
	[SinglePropertyAccessor(int.MaxValue, InformationElement.FilemarkTextDescriptor.FilemarkTextName)]
	[Description(InformationElementIdentity.FilemarkTextX)]
	public sealed partial class FilemarkTextDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		private const string FilemarkTextName = "FilemarkText";
		private static readonly FilemarkTextDescriptor OneAndOnlyInstance = new FilemarkTextDescriptor();

		/// <summary>
		/// The one and only instance of the <see cref="FilemarkTextDescriptor"/>.
		/// </summary>
		public static FilemarkTextDescriptor Instance
		{
			get { return FilemarkTextDescriptor.OneAndOnlyInstance; }
		}
	}
}
