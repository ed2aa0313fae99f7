using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3 {
	#region IeChannelDescriptionStruct_11_2_5b_ChannelType Class
	/// <summary>
	/// ChannelTypeInformation
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeChannelDescriptionStruct_11_2_5b_ChannelType {
		private byte _selector;
		
		private IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel _Optionalsubchannel;
		public byte selector {
			get {
				return this._selector;
			}
			internal set {
				this._selector = value;
			}
		}
		
		public IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel Optionalsubchannel {
			get {
				return this._Optionalsubchannel;
			}
			internal set {
				this._Optionalsubchannel = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			this.selector = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
			if ((this.selector <= 3)) {
				IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel ie_Optionalsubchannel = new IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel();
				ie_Optionalsubchannel.Decode(frame, cursor, context, ((byte)((this.selector & 3))));
				this.Optionalsubchannel = ie_Optionalsubchannel;
				this.selector = ((byte)((this.selector & 252)));
			}
			else {
				if ((this.selector <= 15)) {
					IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel ie_Optionalsubchannel = new IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel();
					ie_Optionalsubchannel.Decode(frame, cursor, context, ((byte)((this.selector & 7))));
					this.Optionalsubchannel = ie_Optionalsubchannel;
					this.selector = ((byte)((this.selector & 248)));
				}
				else {
					if ((this.selector == 18)) {
						IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel ie_Optionalsubchannel = new IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel();
						ie_Optionalsubchannel.Decode(frame, cursor, context, 0);
						this.Optionalsubchannel = ie_Optionalsubchannel;
					}
					else {
						if ((this.selector == 19)) {
							IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel ie_Optionalsubchannel = new IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel();
							ie_Optionalsubchannel.Decode(frame, cursor, context, 1);
							this.Optionalsubchannel = ie_Optionalsubchannel;
							this.selector = ((byte)((18)));
						}
					}
				}
			}
		}
	}
	#endregion
}
