/*
 * Maps int service session identities to small short keys starting at 1. Creating a key reuses an
 * existing mapping or takes the lowest free key. Releasing a key lets the next create reuse it.
 * Failures come back as 0, never as a valid key.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 会话关系映射。
    /// </summary>
    /// <remarks>
    /// 用于最大限度的避免SessionID的内存使用，会话关系的键值范围是1至maxSessionMappings。
    /// </remarks>
    [Serializable]
    internal class SessionMap
    {
        /// <summary>
        /// The session dictionary
        /// </summary>
        private Dictionary<short, int> sessionDictionary;

        /// <summary>
        /// The maximum session mappings
        /// </summary>
        private short maxSessionMappings;

        /// <summary>
        /// 初始化SessionMap类的新实例。
        /// </summary>
        /// <param name="maxSessionMappings">最大会话关系映射数量。</param>
        public SessionMap(short maxSessionMappings = short.MaxValue)
        {
            this.sessionDictionary = new Dictionary<short, int>();
            this.maxSessionMappings = maxSessionMappings;
        }

        /// <summary>
        /// 创建会话关系键值。
        /// </summary>
        /// <param name="serviceSessionIdentity">服务器端会话标识。</param>
        /// <returns>如果可能，新创建的Key。否则返回0。</returns>
        public short CreateSessionMappingIdentity(int serviceSessionIdentity)
        {
            try
            {
                var usedIdMappings =
                    from id in this.sessionDictionary
                    where id.Value.Equals(serviceSessionIdentity)
                    select id.Key;

                // An identity that is already mapped gets its existing key back, so repeated calls
                // do not add duplicate entries.
                if (usedIdMappings.Count() > 0)
                {
                    return usedIdMappings.First();
                }

                short newMapping = 1; //键值如何从0开始，会与解码器中的错误码标识相冲突。

                // Walks the keys in sorted order until the first gap. With keys {1,2,4},
                // newMapping goes 1, 2, 3, then stops at 4, and 3 is used.
                foreach (var pair in this.sessionDictionary.OrderBy(x => x.Key))
                {
                    if (pair.Key != newMapping || pair.Key >= this.maxSessionMappings)
                    {
                        break;
                    }

                    newMapping++;
                }

                // When the walk stops at a key equal to maxSessionMappings, Add throws on the
                // duplicate and the catch returns 0. With max 2 and keys {1,2}, this is the
                // result.
                this.sessionDictionary.Add(newMapping, serviceSessionIdentity);

                return newMapping;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取会话标识
        /// </summary>
        /// <param name="serviceSessionMappingIdentity">会话关系键值</param>
        /// <returns>
        /// 会话关系的值。
        /// </returns>
        public int GetSessionIdentity(short serviceSessionMappingIdentity)
        {
            int menuID;
            try
            {
                // An unknown key leaves menuID at its default of 0, the same value returned on
                // failure.
                this.sessionDictionary.TryGetValue(serviceSessionMappingIdentity, out menuID);
            }
            catch (Exception)
            {
                return 0;
            }

            return menuID;
        }

        /// <summary>
        /// 释放会话标识。
        /// </summary>
        /// <param name="sessionMappingIdentity">会话关系键值</param>
        public void ReleaseSessionMappingIdentity(short sessionMappingIdentity)
        {
            // Removing an absent key does nothing.
            this.sessionDictionary.Remove(sessionMappingIdentity);
        }
    }
}
