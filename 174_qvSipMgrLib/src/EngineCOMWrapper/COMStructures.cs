/*
 * Converts voice-evaluation results, agent state, account data and speech markers from the
 * library's own types into COM-visible structs whose strings marshal as BSTR. Each struct is
 * filled by a constructor that copies the matching source object field by field. Enums are
 * converted by numeric cast, so each COM enum's values must line up with its source enum.
 * COMAccount can also be turned back into an Account through its Data property.
 */
using System;
using System.Runtime.InteropServices;
using qvSipCommon;

namespace qvSipMgrLib.EngineCOMWrapper
{
	[Guid("5A0B7CC1-7E92-4c90-88C8-0504EC2903C4")]
	[ComVisible(true)]
	public struct COMVoiceEvalResult
	{
		public eCOMLink Link;

		public eCOMResultCode ResultCode;

		public float Gain;

		public eCOMMosAlgo MosAlgo;

		public float MosValue;

		public float P862;

		public int Delay;

		public UInt32 SQsn;

		[MarshalAs(UnmanagedType.BStr)]
		public string VoiceEvalFile;

		public COMVoiceEvalResult(VoiceEvalResult result)
		{
			// The cast goes by underlying value, not by name: a source value with no matching
			// eCOMLink member still passes through as an unnamed number.
			Link = (eCOMLink)result.Link;
			ResultCode = (eCOMResultCode)result.ResultCode;
			Gain = result.Gain;
			MosAlgo = (eCOMMosAlgo)result.MosAlgo;
			MosValue = result.MosValue;
			P862 = result.P862;
			Delay = result.Delay;
			SQsn = result.SQsn;
			VoiceEvalFile = result.VoiceEvalFile;
		}
	}

	[ComVisible(true)]
	[Guid("867BC7AE-3493-45a3-B887-E884E877D544")]
	public struct COMAgentState
	{
		[MarshalAs(UnmanagedType.BStr)]
		public string UserName;

		public bool Registered;

		public int Codecs;

		[MarshalAs(UnmanagedType.BStr)]
		public string CallStatus;

		[MarshalAs(UnmanagedType.BStr)]
		public string Info;

		public bool ConnectAfterIncomming;

		public COMAgentState(AgentState state)
		{
			UserName = state.UserName;
			Registered = state.Registered;
			Codecs = state.Codecs;
			CallStatus = state.CallStatus;
			Info = state.Info;
			ConnectAfterIncomming = state.ConnectAfterIncomming;
		}
	}

	[ComVisible(true)]
	[Guid("ADB4FB3F-D3D8-4940-A0B8-3A60F5EBA87C")]
	public struct COMAccount
	{
		[MarshalAs(UnmanagedType.BStr)]
		public string DisplayName;

		[MarshalAs(UnmanagedType.BStr)]
		public string Username;

		[MarshalAs(UnmanagedType.BStr)]
		public string Password;

		[MarshalAs(UnmanagedType.BStr)]
		public string Domain;

		[MarshalAs(UnmanagedType.BStr)]
		public string AuthName;

		/// <summary>
		/// Hidden from COM so that only the fields are exposed. Each read builds a new Account from
		/// the current field values, so changes to the returned object do not flow back into the
		/// struct.
		/// </summary>
		[ComVisible(false)]
		public Account Data
		{
			get
			{
				return new Account
				{
					DisplayName = DisplayName,
					Username = Username,
					Password = Password,
					Domain = Domain,
					AuthName = AuthName
				};
			}
		}

		public COMAccount(Account acnt)
		{
			// A null account yields empty strings in every field instead of leaving them null.
			if (acnt != null)
			{
				DisplayName = acnt.DisplayName;
				Username = acnt.Username;
				Password = acnt.Password;
				Domain = acnt.Domain;
				AuthName = acnt.AuthName;
			}
			else
			{
				DisplayName = string.Empty;
				Username = string.Empty;
				Password = string.Empty;
				Domain = string.Empty;
				AuthName = string.Empty;
			}
		}
	}

	[ComVisible(true)]
	[Guid("F1E9E276-1AA9-4844-BE22-AE55A0120220")]
	public struct COMSpeechMarker
	{
		public ECOMMarkerType MType;

		[MarshalAs(UnmanagedType.BStr)]
		public string Id;

		public uint Data;

		/// <summary>
		/// The marker's type is cast numerically to ECOMMarkerType, and its uint payload is copied
		/// unchanged.
		/// </summary>
		public COMSpeechMarker(Marker<uint> marker)
		{
			MType = (ECOMMarkerType)marker.MType;
			Id = marker.Id;
			Data = marker.Data;
		}
	}
}
