/*
 * Builds a license ticket from a device identity and a family identity in the identity repository,
 * and compares and renders tickets by those values. Equals checks the identity first and falls
 * back to the family identity only when this ticket's own identity is Identity.Empty. ToString
 * supplies the text that License.LicenseKey returns: the given description if there is one,
 * otherwise a manufacturer and model looked up in Repository.Instance, otherwise a
 * resource-formatted string of both identities.
 */
using NORRIRA.Domain.Properties;
using System;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.License
{
    /// <summary>
    ///     标识仓库授权票据
    /// </summary>
    [Serializable]
    public class IdentityRepositoryLicenseTicket : LicenseTicket
    {
        /// <summary>
        ///     授权的 标识
        /// </summary>
        private Identity identity;

        /// <summary>
        ///     授权的 家谱标识
        /// </summary>
        private Identity familyIdentity;

        /// <summary>
        ///     构造器
        /// </summary>
        /// <param name="identity"> 介绍的标识 </param>
        /// <param name="familyIdentity"> 介绍的家谱标识 </param>
        /// <param name="description"> 介绍的描述 </param>
        public IdentityRepositoryLicenseTicket(Identity identity, Identity familyIdentity, string description = "")
        {
            this.identity = identity;
            this.familyIdentity = familyIdentity;
            // The description defaults to an empty string, and an empty description makes ToString
            // build its text from the identities.
            this.description = description;
        }

        /// <summary>
        ///     确定指定的对象是否等于当前对象。
        /// </summary>
        /// <returns>
        ///     如果指定的对象等于当前对象，则为 true，否则为 false。
        /// </returns>
        /// <param name="obj"> 要与当前对象进行比较的对象。</param>
        public override bool Equals(object obj)
        {
            var result = false;
            var ticket = obj as IdentityRepositoryLicenseTicket;
            // The as cast yields null for a null argument or any other type, so those are never
            // equal.
            if (ticket == null)
            {
                return false;
            }

            result = identity == ticket.identity;
            if (!result)
            {
                // The fallback depends only on this ticket's identity, not the other's. Example:
                // this ticket has (Empty, F) and the other has (X, F), so the identities differ
                // and the families match, giving true. If this ticket has a non-empty identity
                // that differs, the families are never compared and the result is false.
                if (identity == Identity.Empty)
                {
                    result = familyIdentity == ticket.familyIdentity;
                }
            }
            return result;
        }

        public override int GetHashCode()
        {
            // Combines both identity hashes with XOR.
            return identity.GetHashCode() ^ familyIdentity.GetHashCode();
        }

        /// <summary>
        ///     ToString 附带可序列化信息的对象
        /// </summary>
        /// <returns> System.String </returns>
        public override string ToString()
        {
            // A null description also takes this branch and gets a generated text.
            if (string.IsNullOrEmpty(description))
            {
                var builder = new StringBuilder();
                IdentityDescriptor identityDescriptor;
                // When the repository knows the identity, the text is "Manufacturer : Model" in
                // invariant culture, and the family identity is not used.
                if (Repository.Instance.TryGetValue(identity, out identityDescriptor))
                {
                    builder.AppendFormat(CultureInfo.InvariantCulture, "{0} : {1}",
                                         identityDescriptor.Unique.Manufacturer, identityDescriptor.Unique.Model);
                    return builder.ToString();
                }

                // When the identity is not in the repository, both identities are passed to a
                // format string from the resources.
                builder.AppendFormat(CultureInfo.InvariantCulture, Resources.IdentityRepositoryLicenseTicket_ToString,
                                     identity.ToString(), familyIdentity.ToString());
                return builder.ToString();
            }

            return description;
        }

        #region

        /// <summary>
        ///     授权的介绍
        /// </summary>
        private readonly string description = string.Empty;

        #endregion
    }
}
