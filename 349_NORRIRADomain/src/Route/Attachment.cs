namespace NORRIRA.Domain.Route {
    using System;
    using System.IO;
    using NORRIRA.Core;
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;


    /// <summary>
    /// Represent a deliverable attachment.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(AttachmentSurrogate))]
    public class Attachment : IDisposableImpl, IComparable, IComparable<Attachment> {

        private Stream content;
        private Uri fileName;
        private string contentType;
        private string attachmentId;
        private string contextId;
        private GetStreamDelegate getStream;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="content">Content of the attachment</param>
        /// <param name="fileName">Filename of the attachment file</param>
        /// <param name="contentType">MIME Type of the attached file</param>
        public Attachment(Stream content, Uri fileName, string contentType) {
            this.Content = content;
            this.FileName = fileName;
            this.ContentType = contentType;
        }

        /// <summary>
        /// Returns a hash code for use in hashing algorithms and data structures.
        /// </summary>
        /// <returns>A hash code for this object</returns>
        public override int GetHashCode() {
            return (Content != null ? Content.GetHashCode() : 0) ^ (FileName != null ? FileName.GetHashCode() : 0) ^ ContentType.GetHashCode();
        }


        /// <summary>
        /// Tells if the given objects is the same as the current object
        /// </summary>
        /// <param name="obj">Object to test for equality</param>
        /// <returns>Ture if the parameter references the same object</returns>
        public override bool Equals(object obj) {
            return Equals(obj as Attachment);
        }

        /// <summary>
        /// Tells if the given object is the same as the current object
        /// </summary>
        /// <param name="other">Attachment to compare</param>
        /// <returns>True if the two objects are equal</returns>
        public bool Equals(Attachment other) {
            return this.CompareTo(other) == 0;
        }

        /// <summary>
        /// Compare the given object with the current one
        /// </summary>
        /// <param name="obj">The object to compare with the current one</param>
        /// <returns>An indicator containing the comparison results</returns>
        public int CompareTo(object obj) {
            return this.CompareTo(obj as Attachment);
        }

        /// <summary>
        /// Copmares this attachment to another attachment.
        /// </summary>
        public int CompareTo(Attachment other) {
            if (other == null) return 1;
            if (object.ReferenceEquals(this, other)) return 0;
            if (this.Content == null) {
                if (other.Content != null) return -1;
            }
            if (this.Content != null && other.Content == null) {
                return 1;
            }
            if(FileName == null && other.FileName != null){
                return -1;
            }
            if(FileName != null && other.FileName == null) return 1;
            if(FileName == null) return 0;
            if (!FileName.Equals(other.FileName)){
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Filename of the attachment file
        /// </summary>
        public Uri FileName {
            get { return fileName; }
            internal set { fileName = value; }
        }

        /// <summary>
        /// Attached file content type
        /// </summary>
        public string ContentType {
            get { return contentType; }
            internal set { contentType = value; }
        }

        /// <summary>
        /// Stream containing the attachment file content
        /// </summary>
        public Stream Content {
            get {
                if (GetStream != null) {
                    string attachmentId = AttachmentIdentity;
                    return GetStream(ContextIdentity, FileName, ContentType, ref attachmentId);
                } else {
                    return content;
                }
            }
            internal set { content = value; }
        }

        #region Comparison operator overloads

        /// <summary>
        /// Equality operator
        /// </summary>
        public static bool operator ==(Attachment left, Attachment right) {
            if (Object.ReferenceEquals(left, right)) {
                return true;
            } else if ((object)left == null || (object)right == null) {
                return false;
            } else {
                return left.Equals(right);
            }
        }

        /// <summary>
        /// Not-equal operator
        /// </summary>
        public static bool operator !=(Attachment left, Attachment right) {
            return !(left == right);
        }

        /// <summary>
        /// Less-than operator
        /// </summary>
        public static bool operator <(Attachment left, Attachment right) {
            if (Object.ReferenceEquals(left, right)) {
                return false;
            } else if (left != null) {
                return left.CompareTo(right) < 0;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Greater-than operator
        /// </summary>
        public static bool operator >(Attachment left, Attachment right) {
            if (Object.ReferenceEquals(left, right)) {
                return false;
            } else if (left != null) {
                return left.CompareTo(right) > 0;
            } else {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// An attachment whose name, type and identity are set afterwards, as its surrogate does.
        /// </summary>
        internal Attachment() {
            this.ContextIdentity = String.Empty;
        }

        internal Attachment(GetStreamDelegate getStream, Uri fileName, string contentType, string attachmentId) {
            this.GetStream = getStream;
            this.FileName = fileName;
            this.ContentType = contentType;
            this.AttachmentIdentity = attachmentId;
            this.ContextIdentity = String.Empty;
        }


        internal string AttachmentIdentity {
            get { return attachmentId; }
            set { attachmentId = value; }
        }

        internal string ContextIdentity {
            get { return contextId; }
            set { contextId = value; }
        }

        internal GetStreamDelegate GetStream {
            get { return getStream; }
            set { getStream = value; }
        }

        internal delegate Stream GetStreamDelegate(string contextId, Uri attachment, string contentType, ref string id);


        protected override void OnDispose(bool disposing) {
            if (disposing) {
                if (this.Content != null) {
                    this.Content.Dispose();
                }
            }
        }
    }

    /// <summary>
    /// Data Transfer Object for the Attachment class
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/NORRIRA/datacollection/serialization", Name = "Attachment")]
    public class AttachmentSurrogate : IDeserializedObject, IExtensibleDataObject {

        [DataMember(Name = "FileName", Order = 0)]
        private Uri fileName = null;

        [DataMember(Name = "ContentType", Order = 1)]
        private string contentType = String.Empty;

        [DataMember(Name = "AttachmentId", Order = 2)]
        private string attachmentId = String.Empty;

        internal AttachmentSurrogate(Attachment attachment) {
            this.fileName = attachment.FileName;
            this.contentType = attachment.ContentType;
            this.attachmentId = attachment.AttachmentIdentity;
        }

        #region IDeserializedObject Members

        public object RealObject {
            get { return this.Attachment; }
        }

        internal Attachment Attachment {
            get {
                return new Attachment() {
                    FileName = this.fileName,
                    ContentType = this.contentType,
                    AttachmentIdentity = this.attachmentId
                };
            }
        }

        #endregion

        #region IExtensibleSerializable Members

        public ExtensionDataObject ExtensionData { get; set; }

        #endregion
    }
}
