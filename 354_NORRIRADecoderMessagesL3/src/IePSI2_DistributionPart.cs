using System;
using System.CodeDom.Compiler;
using System.Text;
using dm = NORRIRA.DataModel;
using df = NORRIRA.Decoder.Framework;
using ms = NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IePSI2_DistributionPart.
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePSI2_DistributionPart {
		IeCellIdentification _OptionalcellIdentification;
		public IeCellIdentification OptionalcellIdentification {
			get {
				return this._OptionalcellIdentification;
			}
			internal set {
				this._OptionalcellIdentification = value;
			}
		}
		IeNonGprsCellOptions _OptionalnonGprsCellOptions;
		public IeNonGprsCellOptions OptionalnonGprsCellOptions {
			get {
				return this._OptionalnonGprsCellOptions;
			}
			internal set {
				this._OptionalnonGprsCellOptions = value;
			}
		}
		/// <summary>
		/// The reference frequency list
		/// <remarks>
		/// ReferenceFrequencyLists
		/// </remarks>
		/// </summary>
		IeReferenceFrequencyListsStruct _referenceFrequencyLists;
		/// <summary>
		/// The reference frequency list
		/// <remarks>
		/// ReferenceFrequencyLists
		/// </remarks>
		/// </summary>
		public IeReferenceFrequencyListsStruct referenceFrequencyLists {
			get {
				return this._referenceFrequencyLists;
			}
			internal set {
				this._referenceFrequencyLists = value;
			}
		}
		IeCellAllocationListsStruct _cellAllocation;
		public IeCellAllocationListsStruct cellAllocation {
			get {
				return this._cellAllocation;
			}
			internal set {
				this._cellAllocation = value;
			}
		}
		IeGprsMobileAllocationsListsStruct _gprsMobileAllocations;
		public IeGprsMobileAllocationsListsStruct gprsMobileAllocations {
			get {
				return this._gprsMobileAllocations;
			}
			internal set {
				this._gprsMobileAllocations = value;
			}
		}
		/// <summary>
		/// A list with the channel description of PCCCH.
		/// </summary>
		IePccchDescriptionListsStruct _pccchDescription;
		/// <summary>
		/// A list with the channel description of PCCCH.
		/// </summary>
		public IePccchDescriptionListsStruct pccchDescription {
			get {
				return this._pccchDescription;
			}
			internal set {
				this._pccchDescription = value;
			}
		}
		TagMORE1 _OptionalMORE1;
		public TagMORE1 OptionalMORE1 {
			get {
				return this._OptionalMORE1;
			}
			internal set {
				this._OptionalMORE1 = value;
			}
		}
		public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
				IeCellIdentification __OptionalcellIdentification;
				__OptionalcellIdentification = new IeCellIdentification();
				__OptionalcellIdentification.Decode(frame, cursor, context);
				OptionalcellIdentification = __OptionalcellIdentification;
			}
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
				IeNonGprsCellOptions __OptionalnonGprsCellOptions;
				__OptionalnonGprsCellOptions = new IeNonGprsCellOptions();
				__OptionalnonGprsCellOptions.Decode(frame, cursor, context);
				OptionalnonGprsCellOptions = __OptionalnonGprsCellOptions;
			}
			IeReferenceFrequencyListsStruct __referenceFrequencyLists;
			__referenceFrequencyLists = new IeReferenceFrequencyListsStruct();
			__referenceFrequencyLists.Decode(frame, cursor, context);
			referenceFrequencyLists = __referenceFrequencyLists;
			IeCellAllocationListsStruct __cellAllocation;
			__cellAllocation = new IeCellAllocationListsStruct();
			__cellAllocation.Decode(frame, cursor, context);
			cellAllocation = __cellAllocation;
			IeGprsMobileAllocationsListsStruct __gprsMobileAllocations;
			__gprsMobileAllocations = new IeGprsMobileAllocationsListsStruct();
			__gprsMobileAllocations.Decode(frame, cursor, context);
			gprsMobileAllocations = __gprsMobileAllocations;
			IePccchDescriptionListsStruct __pccchDescription;
			__pccchDescription = new IePccchDescriptionListsStruct();
			__pccchDescription.Decode(frame, cursor, context);
			pccchDescription = __pccchDescription;
			if (cursor.BitsLeft > 0) {
				TagMORE1 __OptionalMORE1;
				__OptionalMORE1 = new TagMORE1();
				__OptionalMORE1.Decode(frame, cursor, context);
				OptionalMORE1 = __OptionalMORE1;
			}
		}
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagMORE1 {
			TagR99 _OptionalR99;
			public TagR99 OptionalR99 {
				get {
					return this._OptionalR99;
				}
				internal set {
					this._OptionalR99 = value;
				}
			}
			public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
					TagR99 __OptionalR99;
					__OptionalR99 = new TagR99();
					__OptionalR99.Decode(frame, cursor, context);
					OptionalR99 = __OptionalR99;
				}
			}
			[System.SerializableAttribute()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagR99 {
				IeCompactControlInfoStruct _OptionalcompactControlInformation;
				public IeCompactControlInfoStruct OptionalcompactControlInformation {
					get {
						return this._OptionalcompactControlInformation;
					}
					internal set {
						this._OptionalcompactControlInformation = value;
					}
				}
				IeAdditionalPsiMessagesStruct _OptionaladditionalPsiMessages;
				public IeAdditionalPsiMessagesStruct OptionaladditionalPsiMessages {
					get {
						return this._OptionaladditionalPsiMessages;
					}
					internal set {
						this._OptionaladditionalPsiMessages = value;
					}
				}
				public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
					if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
						IeCompactControlInfoStruct __OptionalcompactControlInformation;
						__OptionalcompactControlInformation = new IeCompactControlInfoStruct();
						__OptionalcompactControlInformation.Decode(frame, cursor, context);
						OptionalcompactControlInformation = __OptionalcompactControlInformation;
					}
					if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
						IeAdditionalPsiMessagesStruct __OptionaladditionalPsiMessages;
						__OptionaladditionalPsiMessages = new IeAdditionalPsiMessagesStruct();
						__OptionaladditionalPsiMessages.Decode(frame, cursor, context);
						OptionaladditionalPsiMessages = __OptionaladditionalPsiMessages;
					}
				}
			}
		}
	}
}
