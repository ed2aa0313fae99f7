/*
 * Holds nine block counters: residual errors, first transmission, and first through
 * seventh-or-more retransmission. It also tracks whether any of them has been assigned. Every
 * setter raises one shared modified flag, so IsValid needs both a set call and no negative count,
 * while IsAllZero looks only at the values. CalculateDifference subtracts another snapshot counter
 * by counter, and Collection supplies the counts in a fixed order for both checks.
 */
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.InformationElement
{
	public class EpsPdschTransmissionDistributionInput
	{
		/// <summary>
		/// Set by any setter, even one assigning 0, and never cleared, so a freshly constructed
		/// instance stays invalid until some count is assigned.
		/// </summary>
		private bool anythingModified;
		private int blockCountResidualErrors;
		private int blockCountFirstTransmission;
		private int blockCountFirstRetransmission;
		private int blockCountSecondRetransmission;
		private int blockCountThirdRetransmission;
		private int blockCountFourthRetransmission;
		private int blockCountFifthRetransmission;
		private int blockCountSixthRetransmission;
		private int blockCountSeventhOrMoreRetransmission;

		public int BlockCountResidualErrors
		{
			get
			{
				return blockCountResidualErrors;
			}
			set
			{
				blockCountResidualErrors = value;
				anythingModified = true;
			}
		}

		public int BlockCountFirstTransmission
		{
			get
			{
				return blockCountFirstTransmission;
			}
			set
			{
				blockCountFirstTransmission = value;
				anythingModified = true;
			}
		}

		public int BlockCountFirstRetransmission
		{
			get
			{
				return blockCountFirstRetransmission;
			}
			set
			{
				blockCountFirstRetransmission = value;
				anythingModified = true;
			}
		}

		public int BlockCountSecondRetransmission
		{
			get
			{
				return blockCountSecondRetransmission;
			}
			set
			{
				blockCountSecondRetransmission = value;
				anythingModified = true;
			}
		}

		public int BlockCountThirdRetransmission
		{
			get
			{
				return blockCountThirdRetransmission;
			}
			set
			{
				blockCountThirdRetransmission = value;
				anythingModified = true;
			}
		}

		public int BlockCountFourthRetransmission
		{
			get
			{
				return blockCountFourthRetransmission;
			}
			set
			{
				blockCountFourthRetransmission = value;
				anythingModified = true;
			}
		}

		public int BlockCountFifthRetransmission
		{
			get
			{
				return blockCountFifthRetransmission;
			}
			set
			{
				blockCountFifthRetransmission = value;
				anythingModified = true;
			}
		}

		public int BlockCountSixthRetransmission
		{
			get
			{
				return blockCountSixthRetransmission;
			}
			set
			{
				blockCountSixthRetransmission = value;
				anythingModified = true;
			}
		}

		public int BlockCountSeventhOrMoreRetransmission
		{
			get
			{
				return blockCountSeventhOrMoreRetransmission;
			}
			set
			{
				blockCountSeventhOrMoreRetransmission = value;
				anythingModified = true;
			}
		}

		/// <summary>
		/// False for a new instance even though every count is 0; after setting residual errors to
		/// 5 with the rest left 0 it is true, while any -1 makes it false.
		/// </summary>
		public bool IsValid => (from i in Collection
								select i >= 0).All((bool x) => x) && anythingModified;
		/// <summary>
		/// Ignores the modified flag, so a new, never-set instance reports true.
		/// </summary>
		public bool IsAllZero => (from i in Collection
								select i == 0).All((bool x) => x);

		/// <summary>
		/// The initializer goes through the setters, so the result is always marked modified; a
		/// negative delta, e.g. 5 minus 7 giving -2, makes the result invalid. Passing null throws
		/// NullReferenceException.
		/// </summary>
		public EpsPdschTransmissionDistributionInput CalculateDifference(EpsPdschTransmissionDistributionInput other)
		{
			return new EpsPdschTransmissionDistributionInput
			{
				BlockCountResidualErrors = BlockCountResidualErrors - other.BlockCountResidualErrors,
				BlockCountFirstTransmission = BlockCountFirstTransmission - other.BlockCountFirstTransmission,
				BlockCountFirstRetransmission = BlockCountFirstRetransmission - other.BlockCountFirstRetransmission,
				BlockCountSecondRetransmission = BlockCountSecondRetransmission - other.BlockCountSecondRetransmission,
				BlockCountThirdRetransmission = BlockCountThirdRetransmission - other.BlockCountThirdRetransmission,
				BlockCountFourthRetransmission = BlockCountFourthRetransmission - other.BlockCountFourthRetransmission,
				BlockCountFifthRetransmission = BlockCountFifthRetransmission - other.BlockCountFifthRetransmission,
				BlockCountSixthRetransmission = BlockCountSixthRetransmission - other.BlockCountSixthRetransmission,
				BlockCountSeventhOrMoreRetransmission = BlockCountSeventhOrMoreRetransmission - other.BlockCountSeventhOrMoreRetransmission
			};
		}

		/// <summary>
		/// Builds a new read-only list on each access, a snapshot that does not follow later
		/// changes, ordered residual errors first, then first transmission, then first through
		/// seventh-or-more retransmission.
		/// </summary>
		internal ICollection<int> Collection
		{
			get
			{
				return new List<int>
				{
					BlockCountResidualErrors,
					BlockCountFirstTransmission,
					BlockCountFirstRetransmission,
					BlockCountSecondRetransmission,
					BlockCountThirdRetransmission,
					BlockCountFourthRetransmission,
					BlockCountFifthRetransmission,
					BlockCountSixthRetransmission,
					BlockCountSeventhOrMoreRetransmission
				}.AsReadOnly();
			}
		}
	}
}
