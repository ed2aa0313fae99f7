using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pctel {
	///<summary>
	///<para><strong> Decoder message class for Scan Response</strong></para><para>A response from the mobile to a Scan Request.</para>
	///</summary>
	[Serializable]
	[GeneratedCode("EMPSL",  "2.0 (C#.NET)")]
	[DisplayName("Scan Response")]
	[Message(((NORRIRA.IdentityRepository.MessageIdentity)(55395)))]
	[ParentMessage(((Byte)(99)), typeof(PctelAsn1DerMessage))]
	[MessagePath("Mode Reports;PCTEL;ICD")]
	public class PctelIcdScanResponse : PctelAsn1DerMessage {
		
		#region fields
		
		private IeAsn1DerLength _Messagelength;
		private IeResponseStatus _OptionalStatus;
		private IeScanListIndex _OptionalScanId;
		private IeDeviceCapacity _OptionalCapacity;
		private IeMessageAnchor _OptionalAnchor;
		private IeDummyIE _OptionalError;
		#endregion
		
		#region construction/destruction
		/// <summary>
		/// Called by hierarchy manager to identify a message
		/// </summary>
		/// <param name="manager">Message hierarchy manager that manages identification state</param>
		/// <param name="cursor">Bit cursor that points to data in frame</param>
		/// <param name="data">Frame from which to do the identification</param>
		/// <param name="context">The context where the identification should take place</param>
		/// <returns>Identified message</returns>
		[IdentifyMethod]
		protected static DataModel::Message IdentifyMessage(HierarchyManager manager, DataModel::Cursor cursor, DataModel::Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelIcdScanResponse));
		}
		
		/// <summary>
		/// Called by hierarchy manager to construct message instance
		/// </summary>
		/// <param name="identity">Message identity associated with created message instance</param>
		/// <param name="data">Message data associatied with compatible message instance</param>
		/// <returns>Created decoded message</returns>
		[CreateMethod]
		protected static DataModel::Message CreateMessage(MessageIdentity identity, DataModel::Frame data) {
			return new PctelIcdScanResponse(identity, data);
		}
		
		/// <summary>
		/// Constructor for PctelIcdScanResponse
		/// </summary>
		/// <param name="identity">Message identity associated with message instance</param>
		/// <param name="data">Message data required by B instance</param>
		protected PctelIcdScanResponse(MessageIdentity identity, DataModel::Frame data) : 
                base(identity, data) {
		}
		#endregion
		
		#region properties
		/// <summary>
		/// <para><strong> Member Messagelength</strong></para>
		/// Message length
		/// </summary>
		public IeAsn1DerLength MessageLength {
			get {
				return this._Messagelength;
			}
			internal set {
				this._Messagelength = value;
			}
		}
		
		/// <summary>
		/// Optional status indicator
		/// </summary>
		public IeResponseStatus OptionalStatus {
			get {
				return this._OptionalStatus;
			}
			internal set {
				this._OptionalStatus = value;
			}
		}
		
		/// <summary>
		/// Optional scan id
		/// </summary>
		public IeScanListIndex OptionalScanId {
			get {
				return this._OptionalScanId;
			}
			internal set {
				this._OptionalScanId = value;
			}
		}
		
		/// <summary>
		/// Optional device capacity
		/// </summary>
		public IeDeviceCapacity OptionalCapacity {
			get {
				return this._OptionalCapacity;
			}
			internal set {
				this._OptionalCapacity = value;
			}
		}
		
		/// <summary>
		/// Optional scan anchor
		/// </summary>
		public IeMessageAnchor OptionalAnchor {
			get {
				return this._OptionalAnchor;
			}
			internal set {
				this._OptionalAnchor = value;
			}
		}
		
		/// <summary>
		/// Optional structured error data
		/// </summary>
		public IeDummyIE OptionalError {
			get {
				return this._OptionalError;
			}
			internal set {
				this._OptionalError = value;
			}
		}
		#endregion
		
		#region methods
		/// <summary>
		/// Called by hierarchy manager on complete decoding of a message
		/// </summary>
		/// <param name="frame">Frame that holds message information</param>
		/// <param name="cursor">Data cursor that points to data in frame</param>
		/// <param name="context">The decoding context</param>
		protected internal override void DecodeMessage(DataModel::DataFrame frame, DataModel::Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			IeAsn1DerLength tempMessageLength = default(IeAsn1DerLength);
			tempMessageLength = new IeAsn1DerLength();
			tempMessageLength.Decode(frame, cursor, context);
			this.MessageLength = tempMessageLength;
			bool optionalPresent = true;
			while(optionalPresent) {
				// read optional 'status'
				if(this.OptionalStatus == null) {
					if(DataModel::DataBitConverter.TryBitsBigEndian(frame.Data, cursor, ((Byte)(8)), ((UInt32)(160)))) {
						IeResponseStatus t = default(IeResponseStatus);
						t = new IeResponseStatus();
						t.Decode(frame, cursor, context);
						this.OptionalStatus = t;
						continue;
					}
				}
				// read optional 'scan ID'
				if(this.OptionalScanId == null) {
					if(DataModel::DataBitConverter.TryBitsBigEndian(frame.Data, cursor, ((Byte)(8)), ((UInt32)(129)))) {
						IeScanListIndex t = default(IeScanListIndex);
						t = new IeScanListIndex();
						t.Decode(frame, cursor, context);
						this.OptionalScanId = t;
						continue;
					}
				}
				// read optional 'capacity'
				if(this.OptionalCapacity == null) {
					if(DataModel::DataBitConverter.TryBitsBigEndian(frame.Data, cursor, ((Byte)(8)), ((UInt32)(162)))) {
						IeDeviceCapacity t = default(IeDeviceCapacity);
						t = new IeDeviceCapacity();
						t.Decode(frame, cursor, context);
						this.OptionalCapacity = t;
						continue;
					}
				}
				// read optional 'anchor'
				if(this.OptionalAnchor == null) {
					if(DataModel::DataBitConverter.TryBitsBigEndian(frame.Data, cursor, ((Byte)(8)), ((UInt32)(131)))) {
						IeMessageAnchor t = default(IeMessageAnchor);
						t = new IeMessageAnchor();
						t.Decode(frame, cursor, context);
						this.OptionalAnchor = t;
						continue;
					}
				}
				optionalPresent = false;
			}
			if(cursor.BitsLeft > 0) {
				IeDummyIE tempOptionalError = default(IeDummyIE);
				tempOptionalError = new IeDummyIE();
				tempOptionalError.Decode(frame, cursor, context);
				this.OptionalError = tempOptionalError;
				return;
			}
		}
		#endregion
	}
	
	///<summary>
	///<para><strong> Decoder message class for Clarify Pilot Scan Result</strong></para><para>This message is used to return scan data about a pilot scan result.</para>
	///</summary>
	[Serializable]
	[GeneratedCode("EMPSL",  "2.0 (C#.NET)")]
	[DisplayName("Clarify Pilot Scan Result")]
	[Message(((NORRIRA.IdentityRepository.MessageIdentity)(55408)))]
	[ParentMessage(((Byte)(9)), typeof(PctelAsn1DerDataResponseMessage))]
	[MessagePath("Mode Reports;PCTEL;ICD")]
	public class PctelIcdClarifyPilotScanResultMessage : PctelAsn1DerDataResponseMessage {
		
		#region fields
		
		private IeDataResponsInfo _Data;
		#endregion
		
		#region construction/destruction
		/// <summary>
		/// Called by hierarchy manager to identify a message
		/// </summary>
		/// <param name="manager">Message hierarchy manager that manages identification state</param>
		/// <param name="cursor">Bit cursor that points to data in frame</param>
		/// <param name="data">Frame from which to do the identification</param>
		/// <param name="context">The context where the identification should take place</param>
		/// <returns>Identified message</returns>
		[IdentifyMethod]
		protected static DataModel::Message IdentifyMessage(HierarchyManager manager, DataModel::Cursor cursor, DataModel::Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelIcdClarifyPilotScanResultMessage));
		}
		
		/// <summary>
		/// Called by hierarchy manager to construct message instance
		/// </summary>
		/// <param name="identity">Message identity associated with created message instance</param>
		/// <param name="data">Message data associatied with compatible message instance</param>
		/// <returns>Created decoded message</returns>
		[CreateMethod]
		protected static DataModel::Message CreateMessage(MessageIdentity identity, DataModel::Frame data) {
			return new PctelIcdClarifyPilotScanResultMessage(identity, data);
		}
		
		/// <summary>
		/// Constructor for PctelIcdClarifyPilotScanResultMessage
		/// </summary>
		/// <param name="identity">Message identity associated with message instance</param>
		/// <param name="data">Message data required by B instance</param>
		protected PctelIcdClarifyPilotScanResultMessage(MessageIdentity identity, DataModel::Frame data) : 
                base(identity, data) {
		}
		#endregion
		
		#region properties
		/// <summary>
		/// <para><strong> Member Data</strong></para>
		/// Data response info
		/// </summary>
		public IeDataResponsInfo Data {
			get {
				return this._Data;
			}
			internal set {
				this._Data = value;
			}
		}
		#endregion
		
		#region methods
		/// <summary>
		/// Called by hierarchy manager on complete decoding of a message
		/// </summary>
		/// <param name="frame">Frame that holds message information</param>
		/// <param name="cursor">Data cursor that points to data in frame</param>
		/// <param name="context">The decoding context</param>
		protected internal override void DecodeMessage(DataModel::DataFrame frame, DataModel::Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			IeDataResponsInfo temp = default(IeDataResponsInfo);
			temp = new IeDataResponsInfo();
			temp.Decode(frame, cursor, context);
			this.Data = temp;
		}
		#endregion
	}
	
	///<summary>
	///<para><strong> Decoder message class for Scan Request</strong></para><para>A request to the device to perform some kind of scan.</para>
	///</summary>
	[Serializable]
	[GeneratedCode("EMPSL",  "2.0 (C#.NET)")]
	[DisplayName("Scan Request")]
	[Message(((NORRIRA.IdentityRepository.MessageIdentity)(55394)))]
	[ParentMessage(((Byte)(98)), typeof(PctelAsn1DerMessage))]
	[MessagePath("Mode Reports;PCTEL;ICD")]
	public class PctelIcdScanRequest : PctelAsn1DerMessage {
		
		#region fields
		
		private IeAsn1DerLength _Messagelength;
		private IeScanRequestBody _OptionalBody;
		private IeScanMode _OptionalMode;
		private IeScanListIndex _OptionalScanId;
		private IeScanSampling _OptionalScanSampling;
		private IeI_ICD_ScanRequest _OptionalReserved;
		private IeMessageAnchor _OptionalAnchor;
		private IeDummyIE _OptionalError;
		#endregion
		
		#region construction/destruction
		/// <summary>
		/// Called by hierarchy manager to identify a message
		/// </summary>
		/// <param name="manager">Message hierarchy manager that manages identification state</param>
		/// <param name="cursor">Bit cursor that points to data in frame</param>
		/// <param name="data">Frame from which to do the identification</param>
		/// <param name="context">The context where the identification should take place</param>
		/// <returns>Identified message</returns>
		[IdentifyMethod]
		protected static DataModel::Message IdentifyMessage(HierarchyManager manager, DataModel::Cursor cursor, DataModel::Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelIcdScanRequest));
		}
		
		/// <summary>
		/// Called by hierarchy manager to construct message instance
		/// </summary>
		/// <param name="identity">Message identity associated with created message instance</param>
		/// <param name="data">Message data associatied with compatible message instance</param>
		/// <returns>Created decoded message</returns>
		[CreateMethod]
		protected static DataModel::Message CreateMessage(MessageIdentity identity, DataModel::Frame data) {
			return new PctelIcdScanRequest(identity, data);
		}
		
		/// <summary>
		/// Constructor for PctelIcdScanRequest
		/// </summary>
		/// <param name="identity">Message identity associated with message instance</param>
		/// <param name="data">Message data required by B instance</param>
		protected PctelIcdScanRequest(MessageIdentity identity, DataModel::Frame data) : 
                base(identity, data) {
		}
		#endregion
		
		#region properties
		/// <summary>
		/// <para><strong> Member Messagelength</strong></para>
		/// Message length
		/// </summary>
		public IeAsn1DerLength MessageLength {
			get {
				return this._Messagelength;
			}
			internal set {
				this._Messagelength = value;
			}
		}
		
		/// <summary>
		/// Optional scan request body
		/// </summary>
		public IeScanRequestBody OptionalBody {
			get {
				return this._OptionalBody;
			}
			internal set {
				this._OptionalBody = value;
			}
		}
		
		/// <summary>
		/// Optional scan mode
		/// </summary>
		public IeScanMode OptionalMode {
			get {
				return this._OptionalMode;
			}
			internal set {
				this._OptionalMode = value;
			}
		}
		
		/// <summary>
		/// Optional scan id
		/// </summary>
		public IeScanListIndex OptionalScanId {
			get {
				return this._OptionalScanId;
			}
			internal set {
				this._OptionalScanId = value;
			}
		}
		
		/// <summary>
		/// Optional scan sampling
		/// </summary>
		public IeScanSampling OptionalScanSampling {
			get {
				return this._OptionalScanSampling;
			}
			internal set {
				this._OptionalScanSampling = value;
			}
		}
		
		/// <summary>
		/// Optional reserved field
		/// </summary>
		public IeI_ICD_ScanRequest OptionalReserved {
			get {
				return this._OptionalReserved;
			}
			internal set {
				this._OptionalReserved = value;
			}
		}
		
		/// <summary>
		/// Optional scan anchor
		/// </summary>
		public IeMessageAnchor OptionalAnchor {
			get {
				return this._OptionalAnchor;
			}
			internal set {
				this._OptionalAnchor = value;
			}
		}
		
		/// <summary>
		/// Optional structured error data
		/// </summary>
		public IeDummyIE OptionalError {
			get {
				return this._OptionalError;
			}
			internal set {
				this._OptionalError = value;
			}
		}
		#endregion
		
		#region methods
		/// <summary>
		/// Called by hierarchy manager on complete decoding of a message
		/// </summary>
		/// <param name="frame">Frame that holds message information</param>
		/// <param name="cursor">Data cursor that points to data in frame</param>
		/// <param name="context">The decoding context</param>
		protected internal override void DecodeMessage(DataModel::DataFrame frame, DataModel::Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			IeAsn1DerLength tempMessageLength = default(IeAsn1DerLength);
			tempMessageLength = new IeAsn1DerLength();
			tempMessageLength.Decode(frame, cursor, context);
			this.MessageLength = tempMessageLength;
			bool optionalPresent = true;
			while(optionalPresent) {
				// read optional 'body'
				if(this.OptionalBody == null) {
					if(DataModel::DataBitConverter.TryBitsBigEndian(frame.Data, cursor, ((Byte)(8)), ((UInt32)(160)))) {
						IeScanRequestBody t = default(IeScanRequestBody);
						t = new IeScanRequestBody();
						t.Decode(frame, cursor, context);
						this.OptionalBody = t;
						continue;
					}
				}
				// read optional 'mode'
				if(this.OptionalMode == null) {
					if(DataModel::DataBitConverter.TryBitsBigEndian(frame.Data, cursor, ((Byte)(8)), ((UInt32)(161)))) {
						IeScanMode t = default(IeScanMode);
						t = new IeScanMode();
						t.Decode(frame, cursor, context);
						this.OptionalMode = t;
						continue;
					}
				}
				// read optional 'scan Id'
				if(this.OptionalScanId == null) {
					if(DataModel::DataBitConverter.TryBitsBigEndian(frame.Data, cursor, ((Byte)(8)), ((UInt32)(130)))) {
						IeScanListIndex t = default(IeScanListIndex);
						t = new IeScanListIndex();
						t.Decode(frame, cursor, context);
						this.OptionalScanId = t;
						continue;
					}
				}
				// read optional 'scan sampling'
				if(this.OptionalScanSampling == null) {
					if(DataModel::DataBitConverter.TryBitsBigEndian(frame.Data, cursor, ((Byte)(8)), ((UInt32)(163)))) {
						IeScanSampling t = default(IeScanSampling);
						t = new IeScanSampling();
						t.Decode(frame, cursor, context);
						this.OptionalScanSampling = t;
						continue;
					}
				}
				// read optional 'reserved'
				if(this.OptionalReserved == null) {
					if(DataModel::DataBitConverter.TryBitsBigEndian(frame.Data, cursor, ((Byte)(8)), ((UInt32)(164)))) {
						IeI_ICD_ScanRequest t = default(IeI_ICD_ScanRequest);
						t = new IeI_ICD_ScanRequest();
						t.Decode(frame, cursor, context);
						this.OptionalReserved = t;
						continue;
					}
				}
				// read optional 'anchor'
				if(this.OptionalAnchor == null) {
					if(DataModel::DataBitConverter.TryBitsBigEndian(frame.Data, cursor, ((Byte)(8)), ((UInt32)(133)))) {
						IeMessageAnchor t = default(IeMessageAnchor);
						t = new IeMessageAnchor();
						t.Decode(frame, cursor, context);
						this.OptionalAnchor = t;
						continue;
					}
				}
				optionalPresent = false;
			}
			if(cursor.BitsLeft > 0) {
				IeDummyIE tempOptionalError = default(IeDummyIE);
				tempOptionalError = new IeDummyIE();
				tempOptionalError.Decode(frame, cursor, context);
				this.OptionalError = tempOptionalError;
				return;
			}
		}
		#endregion
	}
	
	///<summary>
	///<para><strong> Decoder message class for ColorCode Scan Result</strong></para>
	///</summary>
	[Serializable]
	[GeneratedCode("EMPSL",  "2.0 (C#.NET)")]
	[DisplayName("ColorCode Scan Result")]
	[Message(((NORRIRA.IdentityRepository.MessageIdentity)(55403)))]
	[ParentMessage(((Byte)(4)), typeof(PctelAsn1DerDataResponseMessage))]
	[MessagePath("Mode Reports;PCTEL;ICD")]
	public partial class PctelIcdColorCodeScanResultMessage : PctelAsn1DerDataResponseMessage {
		
		#region fields
		
		private IeDataResponsInfo _Data;
		#endregion
		
		#region construction/destruction
		/// <summary>
		/// Called by hierarchy manager to identify a message
		/// </summary>
		/// <param name="manager">Message hierarchy manager that manages identification state</param>
		/// <param name="cursor">Bit cursor that points to data in frame</param>
		/// <param name="data">Frame from which to do the identification</param>
		/// <param name="context">The context where the identification should take place</param>
		/// <returns>Identified message</returns>
		[IdentifyMethod]
		protected static DataModel::Message IdentifyMessage(HierarchyManager manager, DataModel::Cursor cursor, DataModel::Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelIcdColorCodeScanResultMessage));
		}
		
		/// <summary>
		/// Called by hierarchy manager to construct message instance
		/// </summary>
		/// <param name="identity">Message identity associated with created message instance</param>
		/// <param name="data">Message data associatied with compatible message instance</param>
		/// <returns>Created decoded message</returns>
		[CreateMethod]
		protected static DataModel::Message CreateMessage(MessageIdentity identity, DataModel::Frame data) {
			return new PctelIcdColorCodeScanResultMessage(identity, data);
		}
		#endregion
		
		#region properties
		/// <summary>
		/// <para><strong> Member Data</strong></para>
		/// Data response info
		/// </summary>
		public IeDataResponsInfo Data {
			get {
				return this._Data;
			}
			internal set {
				this._Data = value;
			}
		}
		#endregion
		
		#region methods
		/// <summary>
		/// Called by hierarchy manager on complete decoding of a message
		/// </summary>
		/// <param name="frame">Frame that holds message information</param>
		/// <param name="cursor">Data cursor that points to data in frame</param>
		/// <param name="context">The decoding context</param>
		protected internal override void DecodeMessage(DataModel::DataFrame frame, DataModel::Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			IeDataResponsInfo temp = default(IeDataResponsInfo);
			temp = new IeDataResponsInfo();
			temp.Decode(frame, cursor, context);
			this.Data = temp;
		}
		#endregion
	}
	
	///<summary>
	///<para><strong> Decoder message class for Power Analysis Result</strong></para><para>This message is used to return power analysis information about a PWR scan.</para>
	///</summary>
	[Serializable]
	[GeneratedCode("EMPSL",  "2.0 (C#.NET)")]
	[DisplayName("Power Analysis Result")]
	[Message(((NORRIRA.IdentityRepository.MessageIdentity)(55406)))]
	[ParentMessage(((Byte)(7)), typeof(PctelAsn1DerDataResponseMessage))]
	[MessagePath("Mode Reports;PCTEL;ICD")]
	public class PctelIcdPowerAnalysisResultMessage : PctelAsn1DerDataResponseMessage {
		
		#region fields
		
		private IeDataResponsInfo _Data;
		#endregion
		
		#region construction/destruction
		/// <summary>
		/// Called by hierarchy manager to identify a message
		/// </summary>
		/// <param name="manager">Message hierarchy manager that manages identification state</param>
		/// <param name="cursor">Bit cursor that points to data in frame</param>
		/// <param name="data">Frame from which to do the identification</param>
		/// <param name="context">The context where the identification should take place</param>
		/// <returns>Identified message</returns>
		[IdentifyMethod]
		protected static DataModel::Message IdentifyMessage(HierarchyManager manager, DataModel::Cursor cursor, DataModel::Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelIcdPowerAnalysisResultMessage));
		}
		
		/// <summary>
		/// Called by hierarchy manager to construct message instance
		/// </summary>
		/// <param name="identity">Message identity associated with created message instance</param>
		/// <param name="data">Message data associatied with compatible message instance</param>
		/// <returns>Created decoded message</returns>
		[CreateMethod]
		protected static DataModel::Message CreateMessage(MessageIdentity identity, DataModel::Frame data) {
			return new PctelIcdPowerAnalysisResultMessage(identity, data);
		}
		
		/// <summary>
		/// Constructor for PctelIcdPowerAnalysisResultMessage
		/// </summary>
		/// <param name="identity">Message identity associated with message instance</param>
		/// <param name="data">Message data required by B instance</param>
		protected PctelIcdPowerAnalysisResultMessage(MessageIdentity identity, DataModel::Frame data) : 
                base(identity, data) {
		}
		#endregion
		
		#region properties
		/// <summary>
		/// <para><strong> Member Data</strong></para>
		/// Data response info
		/// </summary>
		public IeDataResponsInfo Data {
			get {
				return this._Data;
			}
			internal set {
				this._Data = value;
			}
		}
		#endregion
		
		#region methods
		/// <summary>
		/// Called by hierarchy manager on complete decoding of a message
		/// </summary>
		/// <param name="frame">Frame that holds message information</param>
		/// <param name="cursor">Data cursor that points to data in frame</param>
		/// <param name="context">The decoding context</param>
		protected internal override void DecodeMessage(DataModel::DataFrame frame, DataModel::Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			IeDataResponsInfo temp = default(IeDataResponsInfo);
			temp = new IeDataResponsInfo();
			temp.Decode(frame, cursor, context);
			this.Data = temp;
		}
		#endregion
	}
}
