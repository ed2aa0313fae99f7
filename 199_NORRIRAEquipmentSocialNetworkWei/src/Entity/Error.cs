/*
 * Holds an error reply for DataContract serialization. The code is kept as text in a private field
 * mapped to "error_code", and the Code property converts it to and from an ErrorCode value. The
 * Request and Message properties carry the "request" and "error" members through the fields cy and
 * cz.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity
{
    /// <summary>
    /// OAuth2操作的错误实体
    /// 详见OAuth2错误码列表<see href="http://open.weibo.com/wiki/Error_code#Oauth2_.E7.9B.B8.E5.85.B3.E9.94.99.E8.AF.AF.E7.A0.81.EF.BC.88HTTP_Status_Code_.E5.9D.87.E4.B8.BA_400.EF.BC.89"/>
    /// </summary>
    [DataContract]
    public class Error
    {
        /// <summary>
        /// 获取或设置Error Code
        /// </summary>
        [DataMember(Name = "error_code")]
        private string errorCode;

        /// <summary>
        /// 获取或设置请求的URL
        /// </summary>
        private string cy;

        /// <summary>
        /// 获取或设置错误消息
        /// </summary>
        private string cz;

        /// <summary>
        /// 初始化<see cref="Error"/>
        /// </summary>
        public Error()
        {
            // Gives an instance created with new a defined code; DataContractSerializer does not
            // run this constructor and fills errorCode straight from the data.
            this.errorCode = ErrorCode.Code0.Name();
        }

        /// <summary>
        /// 获取或设置Error Code
        /// </summary>
        [IgnoreDataMember]
        public ErrorCode Code
        {
            get
            {
                ErrorCode code;
                // Enum.TryParse accepts a member name or a numeric string; null, empty or
                // unmatched text makes it return false.
                if (Enum.TryParse(this.errorCode, out code))
                {
                    return code;
                }

                // Falls back to Code0 instead of throwing, so unreadable text and the default code
                // look the same to callers.
                return ErrorCode.Code0;
            }

            set
            {
                // Stores the text from the Name extension; the getter parses that text back with
                // Enum.TryParse.
                this.errorCode = value.Name();
            }
        }

        /// <summary>
        /// 获取或设置请求的URL
        /// </summary>
        [DataMember(Name = "request")]
        public string Request
        {
            get
            {
                return this.cy;
            }

            set
            {
                this.cy = value;
            }
        }

        /// <summary>
        /// 获取或设置错误消息
        /// </summary>
        [DataMember(Name = "error")]
        public string Message
        {
            get
            {
                return this.cz;
            }

            set
            {
                this.cz = value;
            }
        }
    }
}
