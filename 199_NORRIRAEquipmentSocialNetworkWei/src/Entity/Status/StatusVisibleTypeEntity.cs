/*
 * Describes who may see a status through a visibility type and a group list ID, and can be
 * serialized both by data contract and by the Serializable mechanism.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.SocialNetwork.Weibo.Enums;
using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status
{
	[Serializable]
	[DataContract]
	public class StatusVisibleTypeEntity : IEntity
	{
		/// <summary>
		/// The enum is stored as its integer under "type"; VisibleType is ignored by the
		/// serializer, so the number is written, not the member name.
		/// </summary>
		[DataMember(Name = "type")]
		private int visibleType;

		private long groupId;

		[IgnoreDataMember]
		public StatusVisibleType VisibleType
		{
			get
			{
				return (StatusVisibleType)visibleType;
			}
			// Any int cast to StatusVisibleType is accepted without checking that it is a defined
			// member.
			set
			{
				visibleType = (int)value;
			}
		}

		/// <summary>
		/// Written even when zero, since EmitDefaultValue keeps its default here.
		/// </summary>
		[DataMember(Name = "list_id")]
		public long GroupId
		{
			get
			{
				return groupId;
			}
			set
			{
				groupId = value;
			}
		}

		public string ToJsonString()
		{
			return this.ToJsonString<StatusVisibleTypeEntity>();
		}

		public string ToXmlString()
		{
			return this.ToXmlString<StatusVisibleTypeEntity>();
		}

		public string ToQueryString()
		{
			return this.ToQueryString<StatusVisibleTypeEntity>();
		}
	}
}
