using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// This class implements the NORRIRA message LG LTE Equivalent HPLMN List and includes the decoding logic.
	/// </summary>
	[Serializable]
	[MessageAttribute((MessageIdentity)44101)]
	[ParentMessage(46149, typeof(LGLogMessage))]
	[System.ComponentModel.DisplayName("LTE Equivalent HPLMN List")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class LGLteEquivalentHplmnList : LGLogMessage
	{
		private byte rh;
		private IePlmnList ri;
		/// <summary>
		/// This method is used to identify the message.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteEquivalentHplmnList));
		}
		/// <summary>
		/// This method creates the LGLteEquivalentHplmnList message.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteEquivalentHplmnList(identity, data);
		}
		/// <summary>
		/// Gets the NumberOfPlmnInList
		/// </summary>
		public byte NumberOfPlmnInList
		{
			get
			{
				return this.rh;
			}
			internal set
			{
				this.rh = value;
			}
		}
		/// <summary>
		/// Gets the PlmnList
		/// </summary>
		public IePlmnList PlmnList
		{
			get
			{
				return this.ri;
			}
			internal set
			{
				this.ri = value;
			}
		}
		/// <summary>
		/// This is the constructor of the LGLteEquivalentHplmnList class.
		/// </summary>
		protected LGLteEquivalentHplmnList(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		/// <summary>
		/// Contains the message decode logic.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.NumberOfPlmnInList = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.NumberOfPlmnInList > 16)
			{
				//value is out of range
				context.AddRangeFaultWarning(
" Too High Value ", 
this.NumberOfPlmnInList, 
" to NumberOfPlmnInList", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			
			//packet alignment
			cursor.Move((3 * 8));
			
			IePlmnList field_PlmnList = new IePlmnList();
			field_PlmnList.Decode(frame, cursor, context, this.NumberOfPlmnInList);
			
			this.PlmnList = field_PlmnList;
		}
	}
}
