using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Provides a FTP download transfer time information element, which is defined as an 
	/// interval of time that has elapsed for transferring a file. The composer that 
	/// publishes this information element is primarily responsible for setting the 
	/// bounds of the interval, typically using a type of clock that has a high relative 
	/// accuracy and resolution.
	/// </summary>
	public sealed partial class FtpDownloadTransferTime :
		InformationElement<FtpDownloadTransferTime, Duration>
	{

		#region IInformationElementBridge Members

		/// <summary>
		/// Returns null rather than a number when the element is not valid for this key and unit,
		/// so a caller can tell "no value" apart from a zero duration.
		/// </summary>
		public override Double? ToDouble(
			Int32 key,
			DataModel.Unit unit)
		{
			if (!IsValid(key, unit))
			{
				return null;
			}
			return Value.ToDouble(unit);
		}
		/// <summary>
		/// Unlike the other elements in this set, this passes an extra argument of 1 when
		/// formatting; an invalid element gives an empty string.
		/// </summary>
		public override String ToString(Int32 key, DataModel.Unit unit)
		{
			if (IsValid(key, unit))
			{
				return Value.ToString(unit, 1);
			}
			return String.Empty;
		}
		#endregion
	}
}
