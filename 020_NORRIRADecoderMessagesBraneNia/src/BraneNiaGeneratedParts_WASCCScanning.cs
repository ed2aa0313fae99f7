using System;
using System.Text;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;
using IdRange = System.UInt32;
namespace NORRIRA.Decoder.Messages.BraneNia {
/**
 * IE getRadioInformationWas, which carries WCDMA scanning reports, extended in EDH 7.1
 * for INTERACT and SIS-MAPPING Call Control
 */
 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class IeWasScanningCtrl{
	/// <summary>
	//The return code is used to notify changed settings and and to retrieve the new values.
	//
	//This message shall be used when a network scan measurement is configured.
	//It will always consist of:
	//- WCDMA Uarfcn List (when search equals "Arfcns From List" or "Arfcns From List Pilot")
	//or WCDMA SC List (when search equals "SCs From List")
	//or WCDMA Uarfcn Interval (when search equals "Arfcns From Interval" or "Arfcns From  Interval Pilot" )
	//- WCDMA Network Parameters
		/// </summary>
		private IeCCResultCodeIE resultCode;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 0</p>
		/// </summary>
		public IeCCResultCodeIE Optionalresult {
			get {
				return this.resultCode;
			}
			internal set {
				this.resultCode = value;
			}
		}
		
		/// <summary>
		//Default settings for parameters of this message.
		//The default settings are: WCDMA CPICH Parameters(SC) = 0, WCDMA Scan Mode = WCDMA Single 
		//Carrier, WCDMA Rssi Parameters(UARFCN1) = 0, WCDMA Rssi Parameters(UARFCN2) = 0, 
		//WCDMA Rssi  Parameters(Meas time) = 0, WCDMA Spectrum Parameters(Interval) = 1000, 
		//WCDMA Uarfcn Interval(From) = 0, WCDMA Uarfcn Interval(To) = 16383, WCDMA BCH Parameters(
		//SFN) = 0, WCDMA CPICH Parameters(Level) = 0, WCDMA BCH Parameters(Level) = 0, WCDMA Spectrum 
		//Parameters(Level) = 0, WCDMA CPICH Parameters(Sc Type) = Primary CPICH (PCPICH), WCDMA Uarfcn 
		//Interval(Spacing) = Uarfcn 5 MHz, WCDMA Network Parameters(LAC) = 0, WCDMA Network Parameters(
		//GALSAREN) = 0, WCDMA Network Parameters(MNC) = 0, WCDMA CPICH Parameters(TxDivPulsesSeen) = False,  
		//WCDMA BCH Parameters(SatBleSeen) = False, WCDMA Rssi Parameters(MeasurementFailed) = False.
		/// </summary>
		private IeCCDefaultSetting defaultSetting;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 1</p>
		/// </summary>
		public IeCCDefaultSetting OptionaldefSetting {
			get {
				return this.defaultSetting;
			}
			internal set {
				this.defaultSetting = value;
			}
		}
		/// <summary>
		/// Each Optional property stays null until Decode meets its tag, so after decoding null
		/// means the part was absent from the frame. The setters are internal, so code outside this
		/// assembly can only read them.
		/// </summary>
		private IeCCWcdmaScanMode scanMode;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 2</p>
		/// </summary>
		public IeCCWcdmaScanMode OptionalScanMode {
			get {
				return this.scanMode;
			}
			internal set {
				this.scanMode = value;
			}
		}
		private IeCCWcdmaCPICHParameters cpichParameters;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 3</p>
		/// </summary>
		public IeCCWcdmaCPICHParameters OptionalCpichParameters {
			get {
				return this.cpichParameters;
			}
			internal set {
				this.cpichParameters = value;
			}
		}
		private IeCCWcdmaSpectrumParameters spectrumParameters;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 4</p>
		/// </summary>
		public IeCCWcdmaSpectrumParameters OptionalSpectrumParameters {
			get {
				return this.spectrumParameters;
			}
			internal set {
				this.spectrumParameters = value;
			}
		}
		private IeCCWcdmaRssiParameters rssiParameters;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 5</p>
		/// </summary>
		public IeCCWcdmaRssiParameters OptionalRssiParameters {
			get {
				return this.rssiParameters;
			}
			internal set {
				this.rssiParameters = value;
			}
		}
		private IeCCWcdmaBchParameters bchParameters;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 6</p>
		/// </summary>
		public IeCCWcdmaBchParameters OptionalBchParameters {
			get {
				return this.bchParameters;
			}
			internal set {
				this.bchParameters = value;
			}
		}
		private IeCCWcdmaScanUarfcnList uarfcnList;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 7</p>
		/// </summary>
		public IeCCWcdmaScanUarfcnList OptionalUarfcnList {
			get {
				return this.uarfcnList;
			}
			internal set {
				this.uarfcnList = value;
			}
		}
		private IeCCWcdmaScanSCList scList;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 8</p>
		/// </summary>
		public IeCCWcdmaScanSCList OptionalSCList {
			get {
				return this.scList;
			}
			internal set {
				this.scList = value;
			}
		}
		private IeCCWcdmaUarfcnInterval uarfcnInterval;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 9</p>
		/// </summary>
		public IeCCWcdmaUarfcnInterval OptionalUarfcnInterval {
			get {
				return this.uarfcnInterval;
			}
			internal set {
				this.uarfcnInterval = value;
			}
		}
		private IeCCWcdmaNetworkParameters networkParameters;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 10</p>
		/// </summary>
		public IeCCWcdmaNetworkParameters OptionalNetworkParameters {
			get {
				return this.networkParameters;
			}
			internal set {
				this.networkParameters = value;
			}
		}
		private IeCCWcdmaSnapShot snapShot;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 11</p>
		/// </summary>
		public IeCCWcdmaSnapShot OptionalSnapShot {
			get {
				return this.snapShot;
			}
			internal set {
				this.snapShot = value;
			}
		}
		
		/// <summary>
		// the decode method for the given message</p>
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{ 
			bool done = false;
			// Each pass decodes at most one part and then restarts the chain from the top, so
			// parts may arrive in any order in the frame. Every branch leaves its field non-null
			// and is guarded by a null check, so each part is read at most once and the loop makes
			// at most 13 passes: one per part plus the final miss.
			while (!done) {
				// result
				if (this.Optionalresult == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241u)) {
					// Reached only when this part is still empty and the next 8 bits, read
					// big-endian, equal 241. The tags 241 and 240 are shared with IeWasBlerCtrl.
					NORRIRA.Decoder.Messages.BraneNia.IeCCResultCodeIE result = new IeCCResultCodeIE();
					result.Decode(frame, cursor, context);
					// The field is set only after Decode returns, so a part whose decode throws
					// stays null and does not look present.
					this.Optionalresult = result;
				}
				// defSetting
				else if (this.OptionaldefSetting == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 240u)) {
					NORRIRA.Decoder.Messages.BraneNia.IeCCDefaultSetting defSetting = new IeCCDefaultSetting();
					defSetting.Decode(frame, cursor, context);
					this.OptionaldefSetting = defSetting;
				}
				// scanMode
				else if (this.OptionalScanMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u)) {
					// Tags 0 to 9 name the WCDMA parts of this message only. In IeWasBlerCtrl the
					// same tag 0 means the BLER value.
					NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaScanMode mode = new IeCCWcdmaScanMode();
					mode.Decode(frame, cursor, context);
					this.OptionalScanMode = mode;
				}
				// cpichParams
				else if (this.OptionalCpichParameters == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u)) {
					NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaCPICHParameters cpichParams = new IeCCWcdmaCPICHParameters();
					cpichParams.Decode(frame, cursor, context);
					this.OptionalCpichParameters = cpichParams;
				}
				// spectrumParams
				else if (this.OptionalSpectrumParameters == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u)) {
					NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaSpectrumParameters spectrumParams = new IeCCWcdmaSpectrumParameters();
					spectrumParams.Decode(frame, cursor, context);
					this.OptionalSpectrumParameters = spectrumParams;
				}
				// rssiParams
				else if (this.OptionalRssiParameters == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u)) {
					NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaRssiParameters rssiParams = new IeCCWcdmaRssiParameters();
					rssiParams.Decode(frame, cursor, context);
					this.OptionalRssiParameters = rssiParams;
				}
				// bchParams
				else if (this.OptionalBchParameters == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u)) {
					NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaBchParameters bchParams = new IeCCWcdmaBchParameters();
					bchParams.Decode(frame, cursor, context);
					this.OptionalBchParameters = bchParams;
				}
				// uarfcnList
				else if (this.OptionalUarfcnList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u)) {
					NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaScanUarfcnList list = new IeCCWcdmaScanUarfcnList();
					list.Decode(frame, cursor, context);
					this.OptionalUarfcnList = list;
				}
				// scList
				else if (this.OptionalSCList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u)) {
					NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaScanSCList scanScList = new IeCCWcdmaScanSCList();
					scanScList.Decode(frame, cursor, context);
					this.OptionalSCList = scanScList;
				}
				// uarfcnInterval
				else if (this.OptionalUarfcnInterval == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7u)) {
					NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaUarfcnInterval interval = new IeCCWcdmaUarfcnInterval();
					interval.Decode(frame, cursor, context);
					this.OptionalUarfcnInterval = interval;
				}
				// networkParams
				else if (this.OptionalNetworkParameters == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8u)) {
					NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaNetworkParameters networkParams = new IeCCWcdmaNetworkParameters();
					networkParams.Decode(frame, cursor, context);
					this.OptionalNetworkParameters = networkParams;
				}
				// snapShot
				else if (this.OptionalSnapShot == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 9u)) {
					NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaSnapShot shot = new IeCCWcdmaSnapShot();
					shot.Decode(frame, cursor, context);
					this.OptionalSnapShot = shot;
				}
				else {
					// Reached both for an unknown tag and for a repeated tag of a part already
					// read. Decoding stops there, so a duplicate never overwrites the first copy.
					// If nothing matches on the first pass, every part stays null.
					done = true;
				}
			}
		}
	}
	
	
	
	/// <summary>
	// IE SET_RADIO_INFORMATION WAS BLER extended in EDH7.1 for SIS-mapping CAll Control</p>
	/// </summary>
	 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class IeWasBlerCtrl{
		/// <summary>
		/// Uses the same tag scheme as IeWasScanningCtrl: 241 for the result and 240 for the
		/// default setting. Here tag 0 is the BLER value, not the scan mode.
		/// </summary>
		private IeCCResultCodeIE resultCode;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 0</p>
		/// </summary>
		public IeCCResultCodeIE Optionalresult {
			get {
				return this.resultCode;
			}
			internal set {
				this.resultCode = value;
			}
		}
		private IeCCDefaultSetting defaultSetting;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 1</p>
		/// </summary>
		public IeCCDefaultSetting OptionaldefSetting {
			get {
				return this.defaultSetting;
			}
			internal set {
				this.defaultSetting = value;
			}
		}
		private IeCCWcdmaBlerValue blerValue;
		/// <summary>
		// output from NORRIRA element VAR OPTIONAL BIT 2</p>
		/// </summary>
		public IeCCWcdmaBlerValue Optionalvalue {
			get {
				return this.blerValue;
			}
			internal set {
				this.blerValue = value;
			}
		}
	
		
		/// <summary>
		// the decode method for the given message</p>
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{ 
			bool done = false;
			// Each pass reads at most one of the three parts in any order, so the loop makes at
			// most 4 passes.
			while (!done) {
				// result
				if (this.Optionalresult == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241u)) {
					NORRIRA.Decoder.Messages.BraneNia.IeCCResultCodeIE result = new IeCCResultCodeIE();
					result.Decode(frame, cursor, context);
					this.Optionalresult = result;
				}
				// defSetting
				else if (this.OptionaldefSetting == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 240u)) {
					NORRIRA.Decoder.Messages.BraneNia.IeCCDefaultSetting defSetting = new IeCCDefaultSetting();
					defSetting.Decode(frame, cursor, context);
					this.OptionaldefSetting = defSetting;
				}
				// blerValue
				else if (this.Optionalvalue == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u)) {
					NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaBlerValue value = new IeCCWcdmaBlerValue();
					value.Decode(frame, cursor, context);
					// Assigned only after a successful decode, so a throwing decode leaves the
					// value null.
					this.Optionalvalue = value;
				}
				else {
					// An unknown tag, or a second copy of a part already read, ends decoding
					// without reading it.
					done = true;
				}
			}
		}
	}
}
