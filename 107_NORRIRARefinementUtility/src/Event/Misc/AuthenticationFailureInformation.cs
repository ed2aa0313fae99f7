/*
 * Holds the reject cause of an authentication failure event as an optional GMM cause, an optional
 * MM cause, or both, and converts it to and from the ComplexEventData carried by a
 * ComplexEventContract. The contract constructor reads the two values under the same keys that the
 * Data property writes, so an instance rebuilt from its own Data has the same causes. ToString,
 * GetHashCode and OnCompareTo work only on these two properties, which only the constructors set.
 */
using System; 
using NORRIRA.Business; 
using NORRIRA.Refinement.Contract; 

namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// UE 鉴权失败事件相关信息的实体, 相关协议章节: TS 24.008 10.5.3.6  - Authentication failure parameter
    /// </summary>
    [Serializable]
    public class AuthenticationFailureInformation : BusinessEntity<AuthenticationFailureInformation>
    {
        /// <summary>
        /// These keys are shared by the contract constructor and Data, and both sides must use the
        /// same strings or a value written by one is not found by the other.
        /// </summary>
        private const string GmmCauseKey = "GmmCause";
        private const string MmCauseKey = "MmCause";

        /// <summary>
        /// 构造 <see cref="AuthenticationFailureInformation" />
        /// </summary>
        public AuthenticationFailureInformation()
        { 
        }

        /// <summary>
        /// 构造 <see cref="AuthenticationFailureInformation" />
        /// </summary>
        /// <param name="gmmCause">GMM 层消息中的拒绝原因值</param>
        public AuthenticationFailureInformation(GmmCauseValue gmmCause)
        {
            this.GmmCause = gmmCause;
        }

        /// <summary>
        /// 构造 <see cref="AuthenticationFailureInformation"/>
        /// </summary>
        /// <param name="cause">MM 层消息中的拒绝原因</param>
        public AuthenticationFailureInformation(MmCauseValue cause)
        {
            this.MmCause = cause;
        }

        /// <summary>
        /// 构造 <see cref="AuthenticationFailureInformation" />
        /// </summary>
        /// <param name="contract">事件数据载体</param>
        public AuthenticationFailureInformation(ComplexEventContract contract)
        {
            // A null contract throws NullReferenceException here, and each key is read on its own,
            // so the event may carry either cause, both, or neither.
            ComplexEventData data = contract.Data;
            this.GmmCause = data.GetNullableEnumValue<GmmCauseValue>(GmmCauseKey);
            this.MmCause = data.GetNullableEnumValue<MmCauseValue>(MmCauseKey);
        }

        /// <summary>
        /// 事件数据载体
        /// </summary>
        public ComplexEventData Data
        {
            get
            {
                // A new ComplexEventData is built on every get, so changes to the returned object
                // do not reach this instance, and both causes are written even when they have no
                // value.
                ComplexEventData data = new ComplexEventData();
                data.Add(MmCauseKey, this.MmCause);
                data.Add(GmmCauseKey, this.GmmCause);
                return data;
            }
        }

        /// <summary>
        /// GMM 层消息中的拒绝原因
        /// </summary>
        public GmmCauseValue? GmmCause
        {
            get;
            private set;
        }

        /// <summary>
        /// MM 层消息中的拒绝原因
        /// </summary>
        public MmCauseValue? MmCause
        {
            get;
            private set;
        }

        /// <summary>
        /// 返回协议中的拒绝原因枚举对应的字符串
        /// </summary>
        /// <returns>协议中的拒绝原因枚举对应的字符串</returns>
        public override string ToString()
        {
            // MmCause takes precedence: when both causes are set, only the MM text is returned,
            // and when neither is set the result stays empty.
            string result = string.Empty;
            if (this.MmCause.HasValue)
            {
                result = this.MmCause.Value.StringValue();
            }
            else if (this.GmmCause.HasValue)
            {
                result = this.GmmCause.Value.StringValue();
            }
            return result;
        }

        /// <summary>
        /// 获取此类型的哈希函数
        /// </summary>
        /// <returns>此实体类型的哈希值</returns>
        public override int GetHashCode()
        {
            // An absent cause contributes 0, so an instance with no causes hashes to 0.
            int causeHashCode = (this.GmmCause != null ? this.GmmCause.GetHashCode() : 0);
            int assignmentHashCode = (this.MmCause != null ? this.MmCause.GetHashCode() : 0);
            return causeHashCode ^ assignmentHashCode;
        }

        /// <summary>
        /// 比较鉴权失败信息的方法
        /// </summary>
        /// <param name="other">与当前实例进行比较的对象</param>
        /// <returns>一个 signed number，指示要比较的值的相对顺序。</returns>
        protected override int OnCompareTo(AuthenticationFailureInformation other)
        {
            int result = 0;

            // A null other ranks this instance higher, and the steps below are skipped, so other
            // is never dereferenced.
            if (other == null)
            {
                result = 1;
            }

            if (result == 0)
            {
                // GmmCause is the primary key, and MmCause only breaks ties.
                result = CompareHelper.CompareNullable(this.GmmCause, other.GmmCause);
            }

            if (result == 0)
            {
                result = CompareHelper.CompareNullable(this.MmCause, other.MmCause);
            }

            return result;
        }
    }
}
