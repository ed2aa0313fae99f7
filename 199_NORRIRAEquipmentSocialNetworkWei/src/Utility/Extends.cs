using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Web;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity;
using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Utility
{
    public static class Extends
    {
        #region Variables

        // Fields
        private const string BoundaryPattern = "abcdefghijklmnopqrstuvwxyz0123456789";

        // Pattern
        private const string HtmlPattern = @"<!DOCTYPE html>
    <html lang=""en"" xmlns=""http://www.w3.org/1999/xhtml"">
    <head>
	    <title></title>
	    <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"">
	    <style type=""text/css"">
		    html, body {
			    font-size: 12px;
			    cursor: default;
			    padding: 5px;
			    margin: 0;
			    font-family: Tahoma;
		    }

		    div.status {
			    padding-left: 60px;
			    position: relative;
			    margin-bottom: 10px;
			    min-height:80px;
			    _height:80px;
		    }

			    div.status p {
				    margin: 0 0 5px 0;
				    line-height: 1.5;
				    padding: 0;
			    }

				    div.status p span.name {
					    color: #369;
				    }

				    div.status p.status-content {
					    color: #333;
				    }

				    div.status p.status-count {
					    color:#999;
				    }

			    div.status .face {
				    position: absolute;
				    left: 0;
				    top: 0;
			    }

			    div.status div.repost {
				    border: solid 1px #ACD;
				    background: #F0FAFF;
				    padding: 10px 10px 0 10px;
			    }

		    div.repost p.repost-content {
			    color: #666 !important;
		    }
	    </style>
    </head>
    <body>
    <!--StatusesList-->
    </body>
    </html>";
        private const string ImageParttern = @"<img src=""{0}"" alt=""Thumbnail"" class=""inner-pic"" />";
        private const string RepostPattern = @"	<div class=""status"">
		<img src=""{0}"" alt=""{1}"" class=""face"" />
		<p class=""status-content""><span class=""name"">{1}</span>:{2}</p>
		<div class=""repost"">
			<p class=""repost-cotent""><span class=""name"">@{3}</span>:{4}</p>
			{5}
			<p class=""status-count"">Share({6}) Comment({7})</p>
		</div>
		<p class=""status-count"">Share({8}) Comment({9})</p>
	</div>";
        private const string StatusPattern = @"	<div class=""status"">
		<img src=""{0}"" alt=""{1}"" class=""face"" />
		<p class=""status-content""><span class=""name"">{1}</span>:{2}</p>
		{3}
		<p class=""status-count"">Share({4}) Comment({5})</p>
	</div>";

        #endregion Variables

        #region Methods

        /// <summary>
        /// Format to StatusesList
        /// </summary>
        /// <param name="value">HTML string required</param>
        /// <returns>HTML string required</returns>
        public static string FormatToHtmlPage(string value)
        {
            return HtmlPattern.Replace("<!--StatusesList-->", value);
        }

        /// <summary>
        /// Convert the string to System.DateTime value
        /// </summary>
        /// <param name="value">The statue date formatted-string</param>
        /// <returns></returns>
        public static DateTime ConvertStringToDateTime(this string value)
        {
            DateTime dateTime;
            if (DateTime.TryParseExact(value, @"ddd MMM dd HH:mm:ss zzzz yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
            {
                return dateTime;
            }
            else
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Convert the current json/xml string to entity object
        /// </summary>
        /// <typeparam name="T">Entity object type required</typeparam>
        /// <param name="str">Json/xml string required</param>
        /// <returns>Entity object type required</returns>
        public static T ToEntity<T>(this string str, bool xmlAsInput = false) where T : IEntity
        {
            return (string.IsNullOrEmpty(str)) ? default(T) :
                (xmlAsInput) ? XmlHelper.DeserializeToObj<T>(str) : JsonHelper.DeserializeToObj<T>(str);
        }

        /// <summary>
        /// Convert the current entity object to json string
        /// </summary>
        /// <typeparam name="T">Entity object type required</typeparam>
        /// <param name="entityObject">The entity object required</param>
        /// <returns>Json string</returns>
        public static string ToJsonString<T>(this T entityObject) where T : IEntity
        {
            return (entityObject == null) ?
                string.Empty : JsonHelper.SerializeToJson<T>(entityObject);
        }

        /// <summary>
        /// Convert the current entity object to xml string
        /// </summary>
        /// <typeparam name="T">Entity object type required</typeparam>
        /// <param name="entityObject">The entity object required</param>
        /// <returns>Xml string</returns>
        public static string ToXmlString<T>(this T entityObject) where T : IEntity
        {
            return (entityObject == null) ?
                string.Empty : XmlHelper.SerializeToXml<T>(entityObject);
        }

        /// <summary>
        /// Convert the current entity object to query string format string
        /// </summary>
        /// <typeparam name="T">Entity object type required</typeparam>
        /// <param name="entityObject">The entity object required</param>
        /// <returns>Query string format string</returns>
        public static string ToQueryString<T>(this T entityObject) where T : IEntity
        {
            // Xml string
            string xmlString = entityObject.ToXmlString();
            if (string.IsNullOrEmpty(xmlString))
            {
                return string.Empty;
            }
            else
            {
                // Xml element collection
                IEnumerable<XElement> xmlElements = XElement.Parse(xmlString).Elements();

                // String value collection
                IEnumerable<string> values = xmlElements.Select(parent => HttpUtility.UrlEncode(parent.Name.LocalName) + "=" + HttpUtility.UrlEncode(parent.Value));

                // Join the string value collection by '&'
                return string.Join("&", values.ToArray());
            }
        }

        /// <summary>
        /// Convert the current entity object to a post parameter byte array
        /// </summary>
        /// <typeparam name="T">Entity object type required</typeparam>
        /// <param name="entityObject">The entity object required</param>
        /// <param name="boundaryValue">Out the boundary-value</param>
        /// <returns>Post parameter byte array</returns>
        public static byte[] ToPostData<T>(this T entityObject, out string boundaryValue) where T : IEntity
        {
            // Initialize the return byte array
            byte[] returnBytes = new byte[] { };

            // Generate boundary-value
            boundaryValue = CreateNewBoundary();

            if (!string.IsNullOrEmpty(boundaryValue))
            {
                // Xml string
                string xmlString = entityObject.ToXmlString();

                if (!string.IsNullOrEmpty(xmlString))
                {
                    // Split/Split Xml element and convert to key-value item
                    IEnumerable<KeyValuePair<string, string>> valueItems = XElement.Parse(xmlString).Elements().Where(parent => !string.IsNullOrEmpty(parent.Value)).Select(parent => new KeyValuePair<string, string>(parent.Name.LocalName, parent.Value));

                    // Boundary bytes
                    byte[] firstBoundaryBytes = Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture, "--{0}\r\n", boundaryValue));
                    byte[] lastBoundaryBytes = Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture, "\r\n--{0}--\r\n", boundaryValue));

                    // Memory stream
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        // Write the request stream
                        foreach (KeyValuePair<string, string> item in valueItems)
                        {
                            // Write the boundary bytes
                            memoryStream.Write(firstBoundaryBytes, 0, firstBoundaryBytes.Length);

                            // Write the item bytes
                            if (IsBase64Encoded(item.Value))
                            {
                                byte[] fileBytes = Convert.FromBase64String(item.Value);
                                string fileName = string.Format(CultureInfo.InvariantCulture, "{0}.png", BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0));
                                byte[] header = Encoding.UTF8.GetBytes(string.Format(CultureInfo.InvariantCulture, "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: image/png\r\n\r\n", item.Key, fileName));
                                memoryStream.Write(header, 0, header.Length);
                                memoryStream.Write(fileBytes, 0, fileBytes.Length);
                            }
                            else
                            {
                                byte[] itemBytes = Encoding.UTF8.GetBytes(string.Format(CultureInfo.InvariantCulture, "Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}", item.Key, item.Value));
                                memoryStream.Write(itemBytes, 0, itemBytes.Length);
                            }
                        }

                        // Write last boundary bytes
                        memoryStream.Write(lastBoundaryBytes, 0, lastBoundaryBytes.Length);

                        // Set return bytes
                        memoryStream.Position = 0;
                        returnBytes = new byte[memoryStream.Length];
                        memoryStream.Read(returnBytes, 0, returnBytes.Length);
                    }
                }
            }
            return returnBytes;
        }

        /// <summary>
        /// Get the inner html
        /// </summary>
        /// <param name="status">The status entity object</param>
        /// <returns></returns>
        public static string GetHtml(this StatusEntity status)
        {
            return (status == null) ? string.Empty :
                (status.RepostStatus != null && status.RepostStatus.Author != null) ?
                string.Format(CultureInfo.InvariantCulture, RepostPattern, (status.Author == null) ? string.Empty : HttpUtility.HtmlAttributeEncode(status.Author.ProfileImageLink), (status.Author == null) ? string.Empty : HttpUtility.HtmlEncode(status.Author.DisplayName), HttpUtility.HtmlEncode(status.Text), (status.RepostStatus.Author == null) ? string.Empty : HttpUtility.HtmlEncode(status.RepostStatus.Author.DisplayName), HttpUtility.HtmlEncode(status.RepostStatus.Text), (string.IsNullOrEmpty(status.RepostStatus.ImageLinkThumbnail)) ? string.Empty : string.Format(CultureInfo.InvariantCulture, ImageParttern, HttpUtility.HtmlAttributeEncode(status.RepostStatus.ImageLinkThumbnail)), status.RepostStatus.RepostCount, status.RepostStatus.CommentCount, status.RepostCount, status.CommentCount) :
                string.Format(CultureInfo.InvariantCulture, StatusPattern, (status.Author == null) ? string.Empty : HttpUtility.HtmlAttributeEncode(status.Author.ProfileImageLink), (status.Author == null) ? string.Empty : HttpUtility.HtmlEncode(status.Author.DisplayName), HttpUtility.HtmlEncode(status.Text), (string.IsNullOrEmpty(status.ImageLinkThumbnail)) ? string.Empty : string.Format(CultureInfo.InvariantCulture, ImageParttern, HttpUtility.HtmlAttributeEncode(status.ImageLinkThumbnail)), status.RepostCount, status.CommentCount);
        }

        /// <summary>
        /// Get the html page
        /// </summary>
        /// <param name="status">The status entity object</param>
        /// <returns></returns>
        public static string GetHtmlPage(this StatusEntity status)
        {
            return (status == null) ? string.Empty : FormatToHtmlPage(status.GetHtml());
        }

        /// <summary>
        /// Create a new boundary
        /// </summary>
        /// <returns></returns>
        internal static string CreateNewBoundary()
        {
            StringBuilder stringBuilder = new StringBuilder();
            Random random = new Random();
            for (int i = 0; i < 10; i++)
            {
                int number = random.Next(BoundaryPattern.Length);
                stringBuilder.Append(BoundaryPattern[number]);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Judge the current base64-string is a valid base64-value or not
        /// </summary>
        /// <param name="base64Value">The base64-value required</param>
        /// <returns></returns>
        internal static bool IsBase64Encoded(string base64Value)
        {
            try
            {
                Convert.FromBase64String(base64Value);
                return (base64Value.Replace("=", string.Empty).Length % 4 == 0);
            }
            catch (FormatException)
            {
                return false;
            }
        }

        #endregion Methods
    }
}
