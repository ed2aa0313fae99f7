/*
 * Exception raised when an addition task fails. It adds no state of its own, so its serialization
 * members only delegate to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace NORRIRA.ServiceControl.ComponentModel
{
	[Serializable]
	public partial class AdditionExecutionFailureException : Exception
	{
		public AdditionExecutionFailureException(string message)
			: this(message, null)
		{
		}

		public AdditionExecutionFailureException(string message, Exception inner)
			: base(message, inner)
		{
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Deserialization constructor, needed for the Serializable attribute to round-trip the
		/// exception.
		/// </summary>
		protected AdditionExecutionFailureException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
