using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Provides an FTP upload sent information element.
	/// </summary>
	public sealed partial class FtpUploadSent :
		InformationElement<FtpUploadSent, FileSize>
	{
		#region IInformationElementBridge Members

		public override Double? ToDouble(Int32 key, Unit unit)
		{
			// Null rather than zero when IsValid rejects this key and unit, so callers can tell
			// "no value" apart from a zero-byte upload.
			return !IsValid(key, unit) ? (Double?)null : Value.ToDouble(unit);
		}

		public override String ToString(Int32 key, Unit unit)
		{
			return !IsValid() ? String.Empty : Value.ToString(unit);
		}
		#endregion
	}

	/// <summary>
	/// Provides the description information applicable to the <see cref="FtpUploadSent"/> 
	/// information element.
	/// </summary>
	[SinglePropertyAccessor(Int32.MaxValue, "FtpUploadSent")]
	[Description((InformationElementIdentity)110603)]
	public sealed partial class FtpUploadSentDescriptor :
		DataBytesDescriptor
	{
		#region Public Properties

		public static FtpUploadSentDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}

		#endregion

		#region Private State

		private const string InformationElementName = "FtpUploadSent";
		private static readonly FtpUploadSentDescriptor m_instance;
		#endregion

		#region Object Construction Support

		static FtpUploadSentDescriptor()
		{
			m_instance = new FtpUploadSentDescriptor();
		}
		#endregion
	}
}
