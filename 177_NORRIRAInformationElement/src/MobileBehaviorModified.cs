// ReSharper disable CheckNamespace
namespace NORRIRA.InformationElement
// ReSharper restore CheckNamespace
{
	using System;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.DataModel;

	/// <summary>
	/// The codes travel as integers through contracts and range bounds, so members must keep their
	/// numbers.
	/// </summary>
	public enum MobileBehaviorModified : Int32
	{
		#region Elements

		/// <summary><![CDATA[Invalid]]></summary>
		Invalid = 0,

		/// <summary><![CDATA[Ordered]]></summary>
		Ordered = 1,

		/// <summary><![CDATA[Active]]></summary>
		Active = 2,
		#endregion
		// Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
		NotModified = 3,
		Modified = 4,
		RatLockNotActive = 5,
		CampsOnNormallyCell = 6,
		Forced = 7,
		Reselected = 8,
		Locked = 9,
		CampsOnAnyCell = 10,
		ModificationPossible = 11,
		Initial = 12,
		RatLockActive = 13,
		Enabled = 14,
		NONE = 15,
		SEARCH = 16,
		LockedInteractiveMessage = 17,
		// Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
		NotOccurred = 18,
		OccuredAndChanged = 19,
		OccuredButNotChanged = 20,
		None = NONE,
		CC = 21,
		OutOfService = 22,
		OutOfSynchronization = 23,
		CRSW = 24,
		COF = 25,
		DBO = 26,
		BO = 27,
		DFSWOSW = 28,
		Normal = 29,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		Set = 30,
		Clear = 31,
		BarredFlagSet = 32,
		BarredFlagCleared = 33,
		NoUserBandLock = 34,
		Changed = 35,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		Wcdma = 36,
		// Names that 249 RefinementNokia uses (aliases of the member they name, else new numbers; guesses).
		BarredCellsIgnored = 37,
	}
}
