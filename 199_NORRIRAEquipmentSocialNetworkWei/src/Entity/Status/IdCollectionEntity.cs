/*
 * Models a paged list of status IDs for data-contract serialization. The "statuses" array becomes
 * IdList, the cursor pair and "total_number" carry paging state, and the three To*String methods
 * pass the whole object to the generic helpers in the Utility namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status
{
	[DataContract]
	public class IdCollectionEntity : IEntity
	{
		private IEnumerable<string> idList;

		private string previousCursor;

		private string nextCursor;

		private int totalCount;

		/// <summary>
		/// IDs are kept as strings, so they are passed on exactly as read, with no numeric range
		/// limit.
		/// </summary>
		[DataMember(Name = "statuses")]
		public IEnumerable<string> IdList
		{
			get
			{
				return idList;
			}
			set
			{
				idList = value;
			}
		}

		/// <summary>
		/// Cursors are strings as well, and a key missing from the input leaves them null after
		/// deserialization.
		/// </summary>
		[DataMember(Name = "previous_cursor")]
		public string PreviousCursor
		{
			get
			{
				return previousCursor;
			}
			set
			{
				previousCursor = value;
			}
		}

		[DataMember(Name = "next_cursor")]
		public string NextCursor
		{
			get
			{
				return nextCursor;
			}
			set
			{
				nextCursor = value;
			}
		}

		[DataMember(Name = "total_number")]
		public int TotalCount
		{
			get
			{
				return totalCount;
			}
			set
			{
				totalCount = value;
			}
		}

		public string ToJsonString()
		{
			return this.ToJsonString<IdCollectionEntity>();
		}

		public string ToXmlString()
		{
			return this.ToXmlString<IdCollectionEntity>();
		}

		public string ToQueryString()
		{
			return this.ToQueryString<IdCollectionEntity>();
		}
	}
}
