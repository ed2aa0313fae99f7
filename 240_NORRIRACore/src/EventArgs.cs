namespace NORRIRA.Core
{
	using System;

	/// <summary>
	/// Defines desired set of objects
	/// </summary>
	///
	/// <typeparam name="T">
	/// Type of object the argument should hold
	/// </typeparam>
	[Serializable]
	public class EventArgs<T> : System.EventArgs
	{
		private T bl;

		/// <summary>
		/// Initializes a new instance of the <see cref="EventArgs{T}"/> class.
		/// </summary>
		///
		/// <param name="value">
		/// The value.
		/// </param>
		public EventArgs(T value)
		{
			this.Value = value;
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		public T Value
		{
			get
			{
				return this.bl;
			}

			private set
			{
				this.bl = value;
			}
		}
	}
}
