/*
 * Builds the parameters of a batch status query for data-contract serialization. Callers work with
 * lists, booleans and enums, while the serialized form comes from private backing fields. User IDs
 * and display names are stored as comma-joined strings, the app flag as 0 or 1, and the filter as
 * its integer value. Count and page are left out when zero. ToJsonString, ToXmlString or
 * ToQueryString then pass the object to the shared generic helpers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status
{
	[DataContract]
	public class StatusBatchRequest : IEntity
	{
		/// <summary>
		/// Written under "uids" straight from this field, so the caller's list reaches the output
		/// only through the setter's join.
		/// </summary>
		[DataMember(Name = "uids", EmitDefaultValue = true)]
		private string userIdList;

		[DataMember(Name = "screen_names", EmitDefaultValue = true)]
		private string displayNameList;

		private int recordPerPage;

		private int pageNumber;

		[DataMember(Name = "feature")]
		private int filterType;

		[DataMember(Name = "base_app")]
		private int forCurrentAppOnly;

		[IgnoreDataMember]
		public List<string> UserIds
		{
			get
			{
				// Splitting drops empty entries, so "1,,2" reads back as ["1","2"] and an empty
				// string as an empty list. An ID that itself contains a comma comes back as two
				// entries.
				return new List<string>(userIdList.Split(new char[1]{','}, StringSplitOptions.RemoveEmptyEntries));
			}
			set
			{
                // string.Join throws ArgumentNullException for a null list; ["1","2"] becomes
                // "1,2".
                userIdList = string.Join(",", value);
			}
		}

		[IgnoreDataMember]
		public List<string> DisplayNames
		{
			get
			{
				return new List<string>(displayNameList.Split(new char[1]{','}, StringSplitOptions.RemoveEmptyEntries));
			}
			set
			{
                displayNameList = string.Join(",", value);
			}
		}

		/// <summary>
		/// Zero is the default int, so an unset count is left out of the serialized output rather
		/// than sent as 0; the page number below behaves the same way.
		/// </summary>
		[DataMember(Name = "count", EmitDefaultValue = false)]
		public int RecordPerPage
		{
			get
			{
				return recordPerPage;
			}
			set
			{
				recordPerPage = value;
			}
		}

		[DataMember(Name = "page", EmitDefaultValue = false)]
		public int PageNumber
		{
			get
			{
				return pageNumber;
			}
			set
			{
				pageNumber = value;
			}
		}

		[IgnoreDataMember]
		public bool ForCurrentAppOnly
		{
			get
			{
				// Only the exact value 1 reads as true; any other stored number, such as 2 from a
				// deserialized payload, reads as false.
				if (forCurrentAppOnly != 1)
				{
					return false;
				}
				return true;
			}
			set
			{
				forCurrentAppOnly = (value ? 1 : 0);
			}
		}

		[IgnoreDataMember]
		public StatusFilterType Filter
		{
			get
			{
				// The cast is unchecked, so an integer with no matching StatusFilterType member
				// passes through unchanged.
				return (StatusFilterType)filterType;
			}
			set
			{
				filterType = (int)value;
			}
		}

		public StatusBatchRequest()
		{
			// Starting from empty strings lets UserIds and DisplayNames return empty lists on a
			// new instance instead of splitting a null.
			userIdList = string.Empty;
            displayNameList = string.Empty;
		}

        public string ToJsonString()
        {
            return this.ToJsonString<StatusBatchRequest>();
        }

        public string ToXmlString()
        {
            return this.ToXmlString<StatusBatchRequest>();
        }

        public string ToQueryString()
        {
            return this.ToQueryString<StatusBatchRequest>();
        }
	}
}
