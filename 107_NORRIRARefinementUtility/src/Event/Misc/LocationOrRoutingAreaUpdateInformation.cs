/*
 * Holds the details of a location or routing area update event: an optional updating type,
 * optional MM and GMM reject causes, and a flag for a combined update. Instances come either from
 * explicit values or from the ComplexEventData of a ComplexEventContract, and the Data property
 * writes the same four keys back, so the two directions round-trip. ToString assembles a message
 * from whichever parts are present, while GetHashCode and OnCompareTo use only the three nullable
 * values and ignore CombinedUpdating.
 */
using System; 
using System.Linq; 
using System.Text; 
using NORRIRA.Business; 
using NORRIRA.Refinement.Contract; 

namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// 位置/路由区更新事件相关信息的实体, 相关协议章节: TS 24.008 10.5.3.2.2  - Location updating type
    /// </summary>
    [Serializable]
    public class LocationOrRoutingAreaUpdateInformation : BusinessEntity<LocationOrRoutingAreaUpdateInformation>
    {
        /// <summary>
        /// These key strings are shared by the contract constructor and Data, so renaming one on
        /// only one side breaks the round trip.
        /// </summary>
        private const string LocationUpdatingTypeKey = "LocationUpdatingType";
        private const string MmCauseKey = "MmCause";
        private const string GmmCauseKey = "GmmCause";
        private const string CombinedUpdatingKey = "CombinedUpdating";

        /// <summary>
        /// 构造 <see cref="LocationOrRoutingAreaUpdateInformation" />
        /// </summary>
        /// <param name="lut">位置更新类型</param>
        /// <param name="cause">MM 层 LAU REJECT 消息中的拒绝原因</param>
        /// <param name="gmmCause">GMM 层 RAU REJECT 消息中的拒绝原因</param>
        /// <param name="combinedUpdating">是否为联合更新</param>
        public LocationOrRoutingAreaUpdateInformation(
            LocationUpdatingTypeValue? lut, 
            MmCauseValue? cause,
            GmmCauseValue? gmmCause,
            bool combinedUpdating = false)
        {
            // Any of the three values may be null, and combinedUpdating is false when the caller
            // omits it.
            this.LocationUpdatingType = lut;
            this.MmCause = cause;
            this.GmmCause = gmmCause;
            this.CombinedUpdating = combinedUpdating;
        }

        /// <summary>
        /// 构造 <see cref="LocationOrRoutingAreaUpdateInformation" />
        /// </summary>
        /// <param name="contract">事件数据载体</param>
        public LocationOrRoutingAreaUpdateInformation(ComplexEventContract contract)
        {
            // A null contract throws NullReferenceException here.
            ComplexEventData data = contract.Data;
            this.LocationUpdatingType = data.GetNullableEnumValue<LocationUpdatingTypeValue>(LocationUpdatingTypeKey);
            this.MmCause = data.GetNullableEnumValue<MmCauseValue>(MmCauseKey);
            this.GmmCause = data.GetNullableEnumValue<GmmCauseValue>(GmmCauseKey);
            // False is passed as the fallback argument, which matches the default of
            // combinedUpdating in the other constructor.
            this.CombinedUpdating = data.GetBoolean(CombinedUpdatingKey, false);
        }

        /// <summary>
        /// 事件数据载体
        /// </summary>
        public ComplexEventData Data
        {
            get
            {
                // A new object is built on each get, and absent values are passed to Add as null.
                ComplexEventData data = new ComplexEventData();
                data.Add(LocationUpdatingTypeKey, this.LocationUpdatingType);
                data.Add(MmCauseKey, this.MmCause);
                data.Add(GmmCauseKey, this.GmmCause);
                data.Add(CombinedUpdatingKey, this.CombinedUpdating);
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
        /// 位置更新类型
        /// </summary>
        public LocationUpdatingTypeValue? LocationUpdatingType
        {
            get;
            private set;
        }

        /// <summary>
        /// 是否为联合更新
        /// </summary>
        public bool CombinedUpdating
        {
            get;
            private set;
        }

        /// <summary>
        /// 返回作为消息文本的字符串
        /// </summary>
        /// <returns>返回作为消息文本的字符串</returns>
        public override string ToString()
        {
            // Parts are appended in the order MM cause, updating type, GMM cause. Because
            // AppendLine is applied to text that already ends in \r\n, the MM part is followed by
            // an empty line. For example, a combined update with MM text m, type text t and GMM
            // text g gives "MM CAUSE #m ", two line breaks, then "(t), #g".
            StringBuilder messageBuilder = new StringBuilder();
            if (this.MmCause != null)
            {
                messageBuilder.AppendLine(string.Format(
                    System.Globalization.CultureInfo.InvariantCulture,
                    "MM CAUSE #{0} \r\n",
                    this.MmCause.Value.StringValue()));
            }

            // 有了位置/路由区更新类型信息
            if (this.LocationUpdatingType != null)
            {
                // The type text is wrapped in parentheses without a line break, so it either
                // directly follows the MM block or starts the message.
                messageBuilder.Append(string.Format(
                    System.Globalization.CultureInfo.InvariantCulture,
                    "({0})",
                    this.LocationUpdatingType.Value.StringValue()));
            }

            if (this.GmmCause != null)
            {
                // Only a combined update puts ", #" before the GMM text. Otherwise the GMM text
                // follows with no separator, giving "(t)g" for type t and cause g.
                if (this.CombinedUpdating)
                {
                    messageBuilder.Append(string.Format(
                        System.Globalization.CultureInfo.InvariantCulture,
                        ", #{0}",
                        this.GmmCause.Value.StringValue()));
                }
                else
                {
                    messageBuilder.Append(this.GmmCause.Value.StringValue());
                }
            }

            return messageBuilder.ToString();
        }

        /// <summary>
        /// 获取此类型的哈希函数
        /// </summary>
        /// <returns>此实体类型的哈希值</returns>
        public override int GetHashCode()
        {
            // CombinedUpdating is left out here and in OnCompareTo, so two instances that differ
            // only in that flag hash and compare alike.
            int causeHashCode = (this.GmmCause != null ? this.GmmCause.GetHashCode() : 0);
            int assignmentHashCode = (this.MmCause != null ? this.MmCause.GetHashCode() : 0);
            int spotHashCode = (this.LocationUpdatingType != null ? this.LocationUpdatingType.GetHashCode() : 0);
            return causeHashCode ^ assignmentHashCode ^ spotHashCode;
        }

        /// <summary>
        /// 比较位置/路由区更新信息的方法
        /// </summary>
        /// <param name="other">与当前实例进行比较的对象</param>
        /// <returns>一个 signed number，指示要比较的值的相对顺序。</returns>
        protected override int OnCompareTo(LocationOrRoutingAreaUpdateInformation other)
        {
            int result = 0;

            // A null other ranks this instance higher and skips the dereferences below.
            if (other == null)
            {
                result = 1;
            }

            if (result == 0)
            {
                // The keys are compared in the order GmmCause, then MmCause, then
                // LocationUpdatingType, and each later key only breaks ties.
                result = CompareHelper.CompareNullable(this.GmmCause, other.GmmCause);
            }

            if (result == 0)
            {
                result = CompareHelper.CompareNullable(this.MmCause, other.MmCause);
            }

            if (result == 0)
            {
                result = CompareHelper.CompareNullable(this.LocationUpdatingType, other.LocationUpdatingType);
            }

            return result;
        }
    }
}
