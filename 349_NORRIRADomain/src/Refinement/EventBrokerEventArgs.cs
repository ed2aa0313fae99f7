using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    ///     为事件订阅信息类型提供数据
    /// </summary>
    public class EventBrokerEventArgs : BrokerEventArgs
    {
        #region MEMBERS

        /// <summary>
        ///     统一的标识
        /// </summary>
        private InformationElementIdentity identity;

        /// <summary>
        ///     订阅描述提供者服务的实例标识
        /// </summary>
        private ProviderCompoundIdentity providerInstanceIdentity;
        #endregion

        /// <summary>
        ///     使用给定的值初始化<see cref="EventBrokerEventArgs" />类型实例
        /// </summary>
        /// <param name="eventId"> 事件的标识 </param>
        /// <param name="providerInstanceIdentity"> 提供者实例的标识 </param>
        /// <param name="utcTime"> UTC时间 </param>
        public EventBrokerEventArgs(InformationElementIdentity eventId, ProviderCompoundIdentity providerInstanceIdentity, DataModel.UtcTime utcTime)
        {
            Identity = eventId;
            ProviderInstanceIdentity = providerInstanceIdentity;
            UtcTime = utcTime;
        }

        /// <summary>
        ///     获取统一的标识
        /// </summary>
        public InformationElementIdentity Identity
        {
            get { return identity; }
            private set { identity = value; }
        }

        /// <summary>
        ///     获取订阅的描述提供者实例的标识
        /// </summary>
        public ProviderCompoundIdentity ProviderInstanceIdentity
        {
            get
            {
                return providerInstanceIdentity;
            }
            private set
            {
                providerInstanceIdentity = value;
            }
        }

        /// <summary>
        ///     获取UTC时间
        /// </summary>
        public DataModel.UtcTime UtcTime
        {
            get { return utcTime; }
            private set { utcTime = value; }
        }

        /// <summary>
        ///     UTC时间
        /// </summary>
        private DataModel.UtcTime utcTime;
    }
}
