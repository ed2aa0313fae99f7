namespace NORRIRA.Decoder.Messages.Internal
{
	using System;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// PHY status.
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePhyStatus
	{
		/// <summary>
		/// act.
		/// </summary>
		IeAction m_action;
		
		/// <summary>
		/// act.
		/// </summary>
		public IeAction action
		{
			get
			{
				return m_action;
			}
			internal set
			{
				m_action = value;
			}
		}
		/// <summary>
		/// id.
		/// </summary>
		IeID m_id;
		
		/// <summary>
		/// id.
		/// </summary>
		public IeID Id
		{
			get
			{
				return m_id;
			}
			internal set
			{
				m_id = value;
			}
		}
		/// <summary>
		/// result.
		/// </summary>
		IeResult m_result;
		
		/// <summary>
		/// result.
		/// </summary>
		public IeResult result
		{
			get
			{
				return m_result;
			}
			internal set
			{
				m_result = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			action = new IeAction();
			action.Decode(frame, cursor, context);
			Id = new IeID();
			Id.Decode(frame, cursor, context);
			result = new IeResult();
			result.Decode(frame, cursor, context);
		}

	}
}
