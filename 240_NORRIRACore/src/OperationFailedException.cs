using System;
using System.Runtime.Serialization;

namespace NORRIRA.Core
{
	/// <summary>
	/// Represents failure of a (critical) operation
	/// </summary>
	[Serializable]
	public class OperationFailedException : Exception
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="OperationFailedException"/> class.
		/// </summary>
		public OperationFailedException()
		{ }

		/// <summary>
		/// 	Initializes a new instance of the <see cref = "OperationFailedException" /> class.
		/// </summary>
		/// <param name = "message">The message that describes the error.</param>
		public OperationFailedException(string message) : base(message)
		{ }

		/// <summary>
		/// 	Initializes a new instance of the <see cref = "OperationFailedException" /> class.
		/// </summary>
		/// <param name = "message">The message that describes the error.</param>
		/// <param name="innerException">The inner exception.</param>
		public OperationFailedException(string message, Exception innerException) : base(message, innerException)
		{ }

		/// <summary>
		/// 	Initializes a new instance of the <see cref = "OperationFailedException" /> class.
		/// </summary>
		/// <param name = "info">The <see cref = "T:System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the exception being thrown.</param>
		/// <param name = "context">The <see cref = "T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
		/// <exception cref = "T:System.ArgumentNullException">The <paramref name = "info" /> parameter is null.</exception>
		/// <exception cref = "T:System.Runtime.Serialization.SerializationException">The class name is null or <see cref = "P:System.Exception.HResult" /> is zero (0).</exception>
		protected OperationFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion
	}
}
