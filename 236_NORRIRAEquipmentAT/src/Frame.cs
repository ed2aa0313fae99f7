using System;

using NORRIRA.DataModel;


namespace NORRIRA.Equipment.AT
{
	/// <summary>
	/// Base class for all AT frames. Gives some basic assistance.
	/// </summary>
	[Serializable]
	public abstract class Frame : DataFrame
	{
		/// <summary>
		/// The AT frame type of the frame.
		/// </summary>
		private FrameId m_frameType;

		/// <summary>
		/// Gives access to the AT frame type with which the current frame was created.
		/// </summary>
		/// <value>The <see cref="FrameId"/> of the frame instance.</value>
		public FrameId FrameId
		{
			get { return this.m_frameType; }
		}
				
		/// <summary>
		/// AT Frame base constructor. Must be called explicitly from derived classes.
		/// </summary>
		/// <param name="frameType">The AT frame type of the frame. </param>
		/// <param name="size">Total array size.</param>
		protected Frame(FrameId frameType, int size) : base(size)
		{
			this.m_frameType = frameType;
		}

    /// <summary>
    /// AT Frame base constructor. Must be called explicitly from derived classes.
    /// </summary>
    /// <param name="frameType">The AT frame type of the frame. </param>
    /// <param name="value">Data buffer containing the data array. (null not allowed)</param>
    /// <param name="count">Total array size.</param>
    protected Frame(FrameId frameType, byte[] value, int count) : base (value, count)
    {
      this.m_frameType = frameType;          
    }	
				
	}
}
