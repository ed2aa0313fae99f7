#region Using directives
using System;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
#endregion

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Defines a class that will be used to expose a full objects through operation contract
    /// </summary>
    /// <typeparam name="T">the type represointing the NORRIRA object</typeparam>
    [Serializable]
    public abstract class ObjectFrame<T> : ObjectFrame
    {
        #region Fields
        private T theObject;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for frames that <see cref="ObjectFrame.CreateFrame{T}"/> fills from a received frame.
        /// </summary>
        protected ObjectFrame()
        {
        }

        /// <summary>
        /// Cosntructor for derived types
        /// </summary>
        /// <param name="theObject">an instance of an object</param>
        /// <param name="highestSupportedVersion">Highest supported version</param>
        protected ObjectFrame(T theObject, Version highestSupportedVersion)
            : this(MessageIdentity.None, theObject, highestSupportedVersion)
        { }

        /// <summary>
        /// Cosntructor for derived types
        /// </summary>
        /// <param name="theObject">an instance of an object</param>
        /// <param name="messageIdentity">identity of the message</param>
        /// <param name="highestSupportedVersion">Highest supported version</param>
        protected ObjectFrame(MessageIdentity messageIdentity, T theObject, Version highestSupportedVersion)
            : base(messageIdentity, highestSupportedVersion)
        {
            Object = theObject;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Defines an accessor for the NORRIRA object
        /// </summary>
        public T Object
        {
            get { return theObject; }
            protected set { theObject = value; }
        }
        #endregion
    }
}
