/*
 * Describes one location as returned by the Weibo geo API, with each property mapped to its JSON
 * key through data-contract attributes. Every value, coordinates included, is kept as the string
 * received, so no numeric parsing or validation happens here. Callers must convert longitude and
 * latitude themselves. The class is also marked Serializable, and its three To...String methods
 * hand the instance to the shared Extends helpers.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Geo
{
    /// <summary>
    /// 位置功能 entity
    /// </summary>
    [Serializable]
    [DataContract]
    public class LocationEntity : IEntity
    {
        /// <summary>
        /// 经度坐标
        /// </summary>
        [DataMember(Name = "longitude")]
        public string Longitude
        {
            // Plain auto-property with no check, so a null or non-numeric string is stored as is.
            get;
            set;
        }

        /// <summary>
        /// 维度坐标
        /// </summary>
        [DataMember(Name = "latitude")]
        public string Latitude
        {
            get;
            set;
        }
        /// <summary>
        /// 省份
        /// </summary>
        [DataMember(Name = "province")]
        public string Province
        {
            get;
            set;
        }

        /// <summary>
        /// 城市
        /// </summary>
        [DataMember(Name = "city")]
        public string City
        {
            get;
            set;
        }

        /// <summary>
        /// 城市名称
        /// </summary>
        [DataMember(Name = "city_name")]
        public string CityName
        {
            get;
            set;
        }

        /// <summary>
        /// 省份名称
        /// </summary>
        [DataMember(Name = "province_name")]
        public string ProvinceName
        {
            get;
            set;
        }

        /// <summary>
        /// 地址
        /// </summary>
        [DataMember(Name = "address")]
        public string Address
        {
            get;
            set;
        }

        /// <summary>
        /// 地址汉语拼音
        /// </summary>
        [DataMember(Name = "pinyin")]
        public string AddressPinYin
        {
            get;
            set;
        }

        /// <summary>
        /// Maps the key "more" and keeps its content as an unparsed string.
        /// </summary>
        [DataMember(Name = "more")]
        public string MoreDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Each conversion method is a one-line delegation, so the output format is decided
        /// entirely by Extends.
        /// </summary>
        public string ToJsonString()
        {
            return Extends.ToJsonString(this);
        }

        public string ToXmlString()
        {
            return Extends.ToXmlString(this);
        }

        public string ToQueryString()
        {
            return Extends.ToQueryString(this);
        }
    }
}
