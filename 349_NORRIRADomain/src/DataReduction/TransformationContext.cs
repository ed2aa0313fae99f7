using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.DataReduction
{
    /// <summary>
    ///     数据转换上下文
    /// </summary>
    public class TransformationContext
    {
        /// <summary>
        ///     通过提供者标识初始化<see cref="TransformationContext" />类型实例
        /// </summary>
        /// <param name="producerIdentities"> 数据提供者标识 </param>
        public TransformationContext(params ProducerIdentity[] producerIdentities)
        {
            this.producerIdentities = new HashSet<ProducerIdentity>();
            foreach (var producerIdentity in producerIdentities)
            {
                Add(producerIdentity);
            }
        }

        /// <summary>
        ///     数据转换指定的数据提供者集合
        /// </summary>
        public HashSet<ProducerIdentity> ProducerIdentities
        {
            get { return producerIdentities; }
        }

        /// <summary>
        ///     添加数据提供者到<see cref="TransformationContext" />类型实例
        /// </summary>
        /// <param name="producerIdentity"> 数据提供者标识 </param>
        /// <returns>
        ///     若添加成功返回true
        /// </returns>
        public bool Add(ProducerIdentity producerIdentity)
        {
            return ProducerIdentities.Add(producerIdentity);
        }

        #region

        /// <summary>
        ///     数据转换指定的数据提供者集合
        /// </summary>
        private readonly HashSet<ProducerIdentity> producerIdentities;

        #endregion
    }
}
