using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.DataReduction
{
    /// <summary>
    ///     数据检查上下文
    /// </summary>
    public class ReductionContext
    {
        /// <summary>
        ///     初始化<see cref="ReductionContext" />类型实例
        /// </summary>
        public ReductionContext() : this(ChannelCategory.Unknown, ProducerIdentity.Empty)
        {
        }

        /// <summary>
        ///     初始化<see cref="ReductionContext" />类型实例
        /// </summary>
        public ReductionContext(ChannelCategory channelCategory, ProducerIdentity producerIdentity)
        {
            ChannelCategory = channelCategory;
            ProducerIdentity = producerIdentity;
        }

        /// <summary>
        ///     获取用于数据检查的通道分类
        /// </summary>
        public ChannelCategory ChannelCategory { get; set; }

        /// <summary>
        ///     获取用于数据检查的数据提供者
        /// </summary>
        public ProducerIdentity ProducerIdentity { get; set; }
    }
}
