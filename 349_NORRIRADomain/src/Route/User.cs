/*
 * Represents a user as a name plus an administrator flag, built either from a Windows identity or
 * from serialized data. Equality and hashing use both values. When serialized, the Surrogate
 * attribute points to UserSurrogate, a data contract that stores the two values and rebuilds a
 * User through the internal constructor and setters.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using System.Security.Principal;
using System.ComponentModel;

namespace NORRIRA.Domain.Route
{
    [Serializable]
    [Surrogate(typeof(UserSurrogate))]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class User
    {
        private string userName;
        private bool isAdmin;

        /// <summary>
        /// XOR of both parts keeps the hash consistent with Equals, which compares the same two
        /// values.
        /// </summary>
        public override int GetHashCode()
        {
            return UserName.GetHashCode() ^ IsAdmin.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as User);
        }
        /// <summary>
        /// Two users are equal only when both the name and the admin flag match; a null argument is
        /// never equal.
        /// </summary>
        public bool Equals(User user)
        {
            if (ReferenceEquals(user, null))
                return false;
            if(UserName.Equals(user.UserName) && IsAdmin.Equals(user.IsAdmin))
                return true;
            return false;
        }

        public string UserName
        {
            get { return userName; }

            internal set { userName = value; }
        }

        public bool IsAdmin
        {
            get { return isAdmin; }

            internal set { isAdmin = value; }
        }

        /// <summary>
        /// Builds a new User from the process's current Windows identity on each read, so the admin
        /// check runs again every time.
        /// </summary>
        public static User CurrentUser
        {
            get{ return new User(WindowsIdentity.GetCurrent()); }
        }

        internal User() 
        {
            // The empty name ensures that Equals and GetHashCode, which call methods on UserName,
            // do not meet a null name on a user made by the surrogate.
            UserName = String.Empty;
        }

        protected User(WindowsIdentity id)
        {
            UserName = id.Name;
            WindowsPrincipal principal = new WindowsPrincipal(id);
            // IsAdmin is true only when the identity is in the built-in Administrators role.
            IsAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);
        }


        public virtual int GetHashCode(int myHashMutator)
        {
            return UserName.GetHashCode() & myHashMutator.GetHashCode() ;
        }
    }

    [DataContract(Name = "User", Namespace = "http://schemas.example/NORRIRA/datacollection/serialization")]
    public class UserSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        [DataMember(Name = "UserName", Order = 0)]
        private string userName;
        [DataMember(Name = "IsAdmin", Order = 1)]
        private bool isAdmin;

        /// <summary>
        /// Each read returns a new User built from the stored fields, not the instance this
        /// surrogate was made from.
        /// </summary>
        public object RealObject { get { return User; } }

        /// <summary>
        /// Copies the two values that the data contract serializes.
        /// </summary>
        internal UserSurrogate(User user)
        {
            userName = string.Empty;
            userName = user.UserName;
            isAdmin = user.IsAdmin;
        }

        internal User User
        {
            get
            {
                return new User 
                {
                    UserName = this.userName,
                    IsAdmin = this.isAdmin
                };
            }
        }

        private System.Runtime.Serialization.ExtensionDataObject extensionDataValue;

        /// <summary>
        /// Holds members the data contract does not know, so they survive a
        /// deserialize-then-serialize round trip.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataValue;
            }
            set
            {
                this.extensionDataValue = value;
            }
        }
    }
}
