/*
 * Flattens any Status<T> into its code and text, dropping the value, so reply contracts can carry
 * a status of one shape whatever the payload type.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
	/// <summary>
	/// StatusSummary data contract object.
	/// </summary>
	[DataContract(Name = "StatusSummary", Namespace = "http://schemas.vendor.example/NORRIRA/Mediator/Serialization")]
	public class StatusSummary
	{
		#region Fields 
		/// <summary>
		/// Kept as an int so the wire form is a plain number; the Code property casts it back on
		/// read.
		/// </summary>
		[DataMember(Name = "Code", IsRequired = true, Order = 0)]
		private int code_;

		[DataMember(Name = "Text", IsRequired = true, Order = 1)]
		private string text_;
		#endregion
		#region Properties 
		internal Code Code
		{
			get
			{
				return (Code)this.code_;
			}
		}

		internal string Text
		{
			get
			{
				return this.text_;
			}
		}
		#endregion
		#region Methods 
		internal static StatusSummary Create<T>(
			Status<T> status)
		{
			StatusSummary newDataContract = new StatusSummary();

			newDataContract.code_ = (int)status.Code;
			newDataContract.text_ = status.Text;

			return newDataContract;
		}
		#endregion
		#region Properties 
		#endregion
		#region Methods 
		#endregion
	}
}
