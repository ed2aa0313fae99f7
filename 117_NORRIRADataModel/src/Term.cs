using System;
using System.Runtime.Serialization;

using NORRIRA.Core;
using NORRIRA.Core.Serialization;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Represents a textual term.
    /// </summary>
    [Serializable]
    public abstract partial class Term
    {
        #region Public Operators
        /// <summary>
        /// string conversion operator
        /// </summary>
        /// <param name="term">The term.</param>
        public static implicit operator string(Term term)
        {
            return term != null ? term.Content : String.Empty;
        }

        public static bool operator ==(Term firstOperand, Term secondOperand)
        {
            if (ReferenceEquals(firstOperand, secondOperand))
            {
                return true;
            }

            return (object)firstOperand != null && (object)secondOperand != null && firstOperand.Equals(secondOperand);
        }

        public static bool operator !=(Term firstOperand, Term secondOperand)
        {
            return !(firstOperand == secondOperand);
        }
        #endregion Public Operators

        #region Private Fields

        /// <summary>
        /// Backing store for text field
        /// </summary>
        private string content;

        #endregion Private Fields

        #region Protected Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Term"/> class without content.
        /// </summary>
        protected Term()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Term"/> class.
        /// </summary>
        /// <param name="content">The term string.</param>
        protected Term(string content)
        {
            this.content = string.Empty;
            Content = content;
        }

        #endregion Protected Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        public string Content { 
            get { 
                return content; 
            } 
            set { 
                content = value; 
            } 
        }

        /// <summary>
        /// Gets a value indicating whether the term contains any non-empty content.
        /// </summary>
        /// <value><c>true</c> if [valid]; otherwise, <c>false</c>.</value>
        public virtual bool Valid
        {
            get
            {
                return Content.Length > 0;
            }
        }

        #endregion Public Properties

        #region Public Methods

        public override bool Equals(object obj)
        {
            var isEqual = false;
            if (obj != null)
            {
                var term = obj as Term;
                if (term != null)
                {
                    isEqual = Equals(term);
                }
            }
            return isEqual;
        }

        public bool Equals(Term term)
        {
            var isEqual = false;
            if (term != null)
            {
                isEqual = (content == term.content);
            }
            return isEqual;
        }

        public override int GetHashCode()
        {
            return content.GetHashCode();
        }

        public override String ToString()
        {
            return this;
        }

        #endregion Public Methods
    }

    /// <summary>
    /// Serializable version of a Description
    /// </summary>
    [Serializable]
    [Surrogate(typeof(DescriptionSurrogate))]
    public class Description : Term
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Description"/> class.
        /// </summary>
        public Description()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Description"/> class.
        /// </summary>
        /// <param name="content">Object content.</param>
        public Description(string content)
            : base(content)
        {
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the empty description.
        /// </summary>
        public static Description Empty
        {
            get { return new Description(); }
        }

        #endregion Public Properties
    }

    [DataContract(Name = "Term",
                  Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public abstract class TermSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        #region Data Members

        /// <summary>
        /// The term contents
        /// </summary>
        [DataMember(Name = "Content")]
        private string content;

        #endregion Data Members

        #region serializable ExtensionData
        /// <summary>Gets or sets the structure that contains extra data.</summary>
        /// <returns>The structure that contains extra data.</returns>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionDataField;
            }
            set
            {
                extensionDataField = value;
            }
        }

        /// <summary>Provides a data structure to store extra data encountered by an instance of a type that implements the <see cref="T:System.Runtime.Serialization.IExtensibleDataObject" /> interface.</summary>
        private ExtensionDataObject extensionDataField;
        #endregion serializable ExtensionData

        #region Constructors

        protected TermSurrogate(Term term)
        {
            content = term.Content;
        }

        #endregion
        #region Properties
        /// <summary>
        /// Gets the content.
        /// </summary>
        /// <value>The content.</value>
        protected string Content
        {
            get
            {
                return content;
            }
        }
        #endregion
        #region IDeserializedObject Members
        /// <summary>
        /// Gets the deserialized object (unpacked from the serialized DataItem).
        /// </summary>
        public abstract object RealObject { get; }
        #endregion
    }

    [DataContract(Name = "Description",
                  Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public class DescriptionSurrogate : TermSurrogate
    {

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public DescriptionSurrogate(Description description)
            : base(description)
        {
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the deserialized object (unpacked from the serialized DataItem).
        /// </summary>
        public override object RealObject
        {
            get
            {
                return new Description(Content);
            }
        }
        #endregion Public Properties
    }
}
