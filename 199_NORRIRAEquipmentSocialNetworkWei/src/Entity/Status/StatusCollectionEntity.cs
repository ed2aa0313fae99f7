/*
 * Holds one page of a status listing read by a data-contract serializer. Status objects arrive
 * under "statuses" or "reposts", with string cursors for moving back and forward and a total
 * count. The To*String methods pass the object to the shared generic helpers for JSON, XML or
 * query-string output.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status
{
	[DataContract]
	public class StatusCollectionEntity : IEntity
	{
		private IEnumerable<StatusEntity> statusList;

		private IEnumerable<StatusEntity> repostStatusList;

		private string previousCursor;

		private string nextCursor;

		private int totalCount;

		[DataMember(Name = "statuses")]
		public IEnumerable<StatusEntity> StatusList
		{
			get
			{
				return statusList;
			}
			set
			{
				statusList = value;
			}
		}

		/// <summary>
		/// Kept apart from StatusList; input that carries only one of the two keys leaves the other
		/// list null, so a reader has to handle null here.
		/// </summary>
		[DataMember(Name = "reposts")]
		public IEnumerable<StatusEntity> RepostStatusList
		{
			get
			{
				return repostStatusList;
			}
			set
			{
				repostStatusList = value;
			}
		}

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

		/// <summary>
		/// Stays 0 when "total_number" is absent from the input.
		/// </summary>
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
			return this.ToJsonString<StatusCollectionEntity>();
		}

		public string ToXmlString()
		{
			return this.ToXmlString<StatusCollectionEntity>();
		}

		public string ToQueryString()
		{
			return this.ToQueryString<StatusCollectionEntity>();
		}
	}
}
