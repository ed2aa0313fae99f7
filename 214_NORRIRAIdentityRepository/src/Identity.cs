/*
 * Value type wrapping a GUID that identifies an item. It can be built from a GUID, from GUID text,
 * or from any other text, which is hashed to a stable GUID and kept for Value. Equality, ordering
 * and hashing read only the GUID, so the kept text never affects comparisons. Helpers convert to
 * and from a relationship form that puts R before the GUID text.
 */
using NORRIRA.Core.Serialization;
using System;
using System.Diagnostics;
using System.Globalization;

namespace NORRIRA.IdentityRepository
{
    [Serializable]
    [Surrogate(typeof(IdentitySurrogate))]
    [DebuggerDisplay("Guid = {ToString()}")]
    public struct Identity : IComparable<Identity>, IEquatable<Identity>
    {
        public Identity(Guid identity)
        {
            guid = identity;
            value = null;
        }

        /// <summary>
        /// A GUID text (with or without braces) gives that GUID; any other text, such as a model name,
        /// gives the same name-based GUID on every machine (MD5 of the UTF-8 text, RFC 4122 version 3).
        /// </summary>
        public Identity(string identity)
        {
            if (identity == null)
            {
                throw new ArgumentNullException("identity");
            }

            Guid parsed;
            value = null;
            // Text that parses as a GUID is used as-is, and value stays null.
            if (!Guid.TryParse(identity, out parsed))
            {
                value = identity;
                using (var md5 = System.Security.Cryptography.MD5.Create())
                {
                    byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(identity));
                    // Guid(byte[]) reads the first eight bytes as little-endian groups, so hash[7]
                    // is the high byte of the third group; its top nibble becomes the version
                    // digit. hash[8] gets its top two bits set to binary 10.
                    hash[7] = (byte)((hash[7] & 0x0F) | 0x30);
                    hash[8] = (byte)((hash[8] & 0x3F) | 0x80);
                    parsed = new Guid(hash);
                }
            }

            guid = parsed;
        }

        /// <summary>
        /// The text the identity was made from where that was not a GUID; else the GUID text.
        /// </summary>
        public string Value
        {
            // For an identity built from a GUID this is the lowercase hyphenated form, not
            // necessarily the text that was passed in.
            get { return value ?? guid.ToString(); }
        }

        public override int GetHashCode()
        {
            return guid.GetHashCode();
        }

        public override string ToString()
        {
            return guid.ToString();
        }

        public override bool Equals(object obj)
        {
            if (obj is Identity)
            {
                return Equals((Identity)obj);
            }
            else
            {
                return false;
            }
        }

        public bool Equals(Identity other)
        {
            return (CompareTo(other) == 0);
        }

        public int CompareTo(Identity other)
        {
            Guid otherGuid = guid;
            return otherGuid.CompareTo(other.guid);
        }

        public Guid Guid
        {
            get
            {
                return guid;
            }
        }

        public static Identity NewIdentity()
        {
            return new Identity(Guid.NewGuid());
        }

        public static Identity Empty
        {
            get
            {
                // The default struct value, with GUID Guid.Empty and no text; the CompoundIdentity
                // constructor refuses it.
                return new Identity();
            }
        }

        public static bool operator ==(Identity firstOperand, Identity secondOperand)
        {
            return (firstOperand.guid == secondOperand.guid);
        }

        public static bool operator !=(Identity firstOperand, Identity secondOperand)
        {
            return !(firstOperand == secondOperand);
        }

        public static bool operator <(Identity firstOperand, Identity secondOperand)
        {
            return (firstOperand.CompareTo(secondOperand) < 0);
        }

        public static bool operator >(Identity firstOperand, Identity secondOperand)
        {
            return (firstOperand.CompareTo(secondOperand) > 0);
        }

        public static Identity FromRelationshipIdentity(string identity)
        {
            // TrimStart drops every leading R, not just one. Text that is still not a GUID makes
            // the Guid constructor throw FormatException, and a null argument fails before that.
            return new Identity(new Guid(identity.TrimStart(new char[] { 'R' })));
        }

        public static string ToRelationshipIdentity(Identity identity)
        {
            // Produces R followed by the hyphenated GUID, which FromRelationshipIdentity reverses;
            // any text kept in value is not carried.
            return string.Format(CultureInfo.InvariantCulture, "R{0}", identity.ToString());
        }

        private readonly Guid guid;
        /// <summary>
        /// Set only by the string constructor for non-GUID text; the default value and GUID-built
        /// instances leave it null.
        /// </summary>
        private readonly string value;
    }
}
