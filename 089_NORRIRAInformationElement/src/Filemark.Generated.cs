using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using Business = NORRIRA.Business;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Filemark event.
	/// </summary>
	public sealed partial class Filemark : Event<Filemark, NORRIRA.Business.Filemark>
	{
		/// <summary>
		/// Returns the string that represents the property Text if context exist, otherwise returns <see cref="string.Empty"/>.
		/// </summary>
		/// <returns>Returns the string that represents the property Text if context exist, otherwise returns <see cref="string.Empty"/>.</returns>
		public override string ToString()
		{
			return InContext ? Value.Text : string.Empty;
		}

		/// <summary>
		/// Gets Text if context exist, otherwise return <see cref="string.Empty"/>.
		/// </summary>
		[ExportedProperty]
		public string Text
		{
			get { return InContext ? Value.Text : string.Empty; }
		}
	}

	/// <summary>
	/// A Composer which composes Filemark.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.FilemarkX)]
	public abstract class FilemarkComposer : NORRIRA.Refinement.Composer.Composer
	{
		/// <summary>
		/// Sends a Filemark.
		/// </summary>
		/// <param name="utcTime">The time when the Filemark was created.</param>
		/// <param name="value">The value.</param>
		protected void Create(UtcTime utcTime, Business.Filemark value)
		{
			Send(new Filemark(utcTime, ProviderInstanceIdentity, value));
		}
	}
	
	/// <summary>
	/// Filemark descriptor.
	/// </summary>
	[SinglePropertyAccessor(int.MaxValue, InformationElement.FilemarkDescriptor.EventName)]
	[Description(InformationElementIdentity.FilemarkX)]
	public sealed partial class FilemarkDescriptor : EventDescriptor<NotApplicable>
	{
		private const string EventName = "Filemark";
		private static readonly FilemarkDescriptor OneAndOnlyInstance = new FilemarkDescriptor();

		/// <summary>
		/// The one and only instance of the <see cref="FilemarkDescriptor"/>.
		/// </summary>
		public static FilemarkDescriptor Instance
		{
			get { return FilemarkDescriptor.OneAndOnlyInstance; }
		}
	}
}
