/*
 * Models a license to run one service rule, keyed by a ServiceIdentity and compared by that
 * identity. The public constructor sets the identity and leaves matchAll false. The internal
 * constructor sets only matchAll, so that one ticket equals any other
 * ServiceIdentityLicenseTicket. ToString returns the identity's Name(), and this becomes the
 * license key.
 */
using System;
using System.Globalization;
using System.Text;
using NORRIRA.IdentityRepository;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Domain.License
{
    /// <summary>
    ///     规则的许可证建模为一个规则标识
    /// </summary>
    [Serializable]
    public class ServiceIdentityLicenseTicket : LicenseTicket
    {
        /// <summary>
        ///     指示该ServiceIdentityLicenseTicket类型是不是可以匹配所有Identity类型
        /// </summary>
        /// <remarks>
        ///     用于匹配用户授权的Identity的匹配一个
        ///     可以匹配所有
        /// </remarks>
        private readonly bool matchAll;

        /// <summary>
        ///     授权可以执行的数据检查规则标识
        /// </summary>
        private ServiceIdentity identity;

        /// <summary>
        ///     初始化<see cref="ServiceIdentityLicenseTicket" />类型实例
        /// </summary>
        /// <param name="identity"> 有效的服务规则标识 </param>
        public ServiceIdentityLicenseTicket(ServiceIdentity identity)
        {
            // matchAll stays false here, so Equals compares identities.
            Identity = identity;
        }

        /// <summary>
        ///     允许执行的规则标识集合
        /// </summary>
        public ServiceIdentity Identity
        {
            get { return identity; }
            private set { identity = value; }
        }

        /// <summary>
        ///     获取服务标识授权票据是否相等
        /// </summary>
        /// <param name="obj"> 服务标识授权票据 </param>
        /// <returns>
        ///     若类型为<see cref="ServiceIdentityLicenseTicket" />且规则标识匹配返回true
        ///     否则返回false
        /// </returns>
        public override bool Equals(object obj)
        {
            bool result;
            // The same instance is equal at once, before any cast or flag check.
            if (ReferenceEquals(obj, this))
            {
                result = true;
            }
            else
            {
                // 空的实例在转换时会被转化为null
                var serviceTicket = obj as ServiceIdentityLicenseTicket;
                if (serviceTicket == null)
                {
                    result = false;
                }
                else if (matchAll)
                {
                    // This uses this instance's flag only: a matchAll ticket equals every ticket,
                    // but an ordinary ticket still compares identities against a matchAll one.
                    result = true;
                }
                else
                {
                    // Otherwise equality rests on the == operator of ServiceIdentity.
                    result = serviceTicket.Identity == Identity;
                }
            }

            return result;
        }

        public override int GetHashCode()
        {
            // The hash comes from the identity alone, and matchAll plays no part.
            return Identity.GetHashCode();
        }

        /// <summary>
        ///     字符串摘要
        /// </summary>
        /// <returns> 返回ServiceIdentityLicenseTicket的简约字符串描述 </returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            // Formats only the identity's name, with invariant culture.
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0}", Identity.Name());
            return sb.ToString();
        }

        internal ServiceIdentityLicenseTicket(bool matchAll)
        {
            // The identity is left at its default value here.
            this.matchAll = matchAll;
        }
    }
}
