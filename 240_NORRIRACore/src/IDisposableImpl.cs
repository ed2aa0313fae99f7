using System;
using System.Runtime.Serialization;

namespace NORRIRA.Core
{
	/// <summary>
	/// Base implementation of the <see cref="IDisposable"/> interface.
	/// </summary>
	[Serializable, DataContract]
	public abstract class IDisposableImpl : IDisposable
	{
		#region Data Members

		private bool disposed;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the disposed flag.
		/// </summary>
		/// <value>The disposed flag value.</value>
		protected bool Disposed
		{
			get { return disposed; }
			set { disposed = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Execute when disposing the resource
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> the resource is being disposed.</param>
		protected abstract void OnDispose(bool disposing);

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or 
		/// resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (!Disposed) // to handle recursive calls safely!
			{
				try
				{
					OnDispose(disposing);
				}
				finally
				{
					Disposed = true;
				}
			}
		}

		#endregion
	}
}
