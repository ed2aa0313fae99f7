using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// LTE equivalent PLMN list log message.
	/// </summary>
	[DisplayName("LTE Equivalent PLMN")]
	[Serializable]
	[Message((MessageIdentity)44098)]
    [ParentMessage(46146, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LGLteEquivalentPlmn : LGLogMessage
	{
		protected LGLteEquivalentPlmn(MessageIdentity identity,  Frame data) 
                                : base(identity, data){	}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, (typeof(LGLteEquivalentPlmn)));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteEquivalentPlmn(identity, data);
		}

		#region decoded values
		/* structure: numberOfPlmnInList */
		byte m_numberOfPlmnInList;
		public byte NumberOfPlmnInList
		{
			get
			{
				return m_numberOfPlmnInList;
			}
			internal set
			{
				m_numberOfPlmnInList = value;
			}
		}		

		

		/* structure: plmnList */
		IePlmnList m_plmnList;
		public IePlmnList PlmnList
		{ 
			get
			{
				return m_plmnList;
			}
			internal set
			{
				m_plmnList = value;
			}
		}		

		#endregion

		#region field decoding
		/// <summary>
		/// Performs the message body decoding.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) 
		{
			// Parent decode
			base.DecodeMessage(frame, cursor, context);

			// Field numberOfPlmnInList
			NumberOfPlmnInList = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.NumberOfPlmnInList > 16)
			{
				context.AddRangeFaultWarning(Error.OutOfRange, this.NumberOfPlmnInList,
					 "if NumberOfPlmnInList is not in (0,16)",
					 cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			// reserved bits
			cursor.Move(24);

			// Field plmnList
			var tmp = new IePlmnList();
			tmp.Decode(frame, cursor, context, NumberOfPlmnInList); PlmnList = tmp;
		}

	#endregion
	}
}
