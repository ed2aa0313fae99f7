using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// A frame cursor pair
    /// </summary>
    public class FrameCursorPair
    {
        /// <summary>
        /// Initializes an instance of a  FrameCursorPair class
        /// </summary>
        /// <param name="frame">The frame</param>
        /// <param name="cursor">The cursor</param>
        public FrameCursorPair(DataFrame frame, Cursor cursor)
        {
            // The cursor is held by reference, so reading through Cursor moves the same object the
            // caller passed in.
            Frame = frame;
            Cursor = cursor;
        }

        /// <summary>
        /// Gets the frame property
        /// </summary>
        public DataFrame Frame { get; private set; }
        
        /// <summary>
        /// Gets the cursor property
        /// </summary>
        public Cursor Cursor { get; private set; }
    }
}
