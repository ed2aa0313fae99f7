using System;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    ///     为事件订阅信息提供数据
    /// </summary>
    [Serializable]
    public class BrokerEventArgs : EventArgs
    {
        /// <summary>
        ///     初始化<see cref="BrokerEventArgs" />类型实例
        /// </summary>
        public BrokerEventArgs()
        {
        }

        /// <summary>
        ///     通过原始数据初始化<see cref="BrokerEventArgs" />类型实例
        /// </summary>
        /// <param name="data"> 原始数据 </param>
        public BrokerEventArgs(object data) : this()
        {
            Data = data;
        }

        /// <summary>
        ///     获取数据
        /// </summary>
        public object Data { get; set; }
    }
}
