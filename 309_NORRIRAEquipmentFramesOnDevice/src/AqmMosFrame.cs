/*
 * Holds one audio-quality MOS measurement as a frame: delay, algorithm, result status, score and
 * speech reference index. It is tagged with the on-device AQM MOS message identity at format
 * version 1.0. Serialize writes the base's byte and then five 4-byte fields, and Deserialize reads
 * them back in the same order, so both methods and SerializeSize must change together.
 */
using System;
using System.IO;
using NORRIRA.Business;
using NORRIRA.Equipment.Frames.OnDevice.Enums;
using NORRIRA.Equipment.Frames.OnDevice.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.OnDevice
{
	[Serializable]
	public partial class AqmMosFrame : OnDeviceObjectFrame
	{
		private static readonly Version Version10;

		private int _delay;

		private MosAlgorithmType _mosAlgorithm;

		private MosResultType _resultType;

		private double _mosValue;

		private int _speechReferenceIndex;

		public int Delay
		{
			get
			{
				return _delay;
			}
			private set
			{
				_delay = value;
			}
		}

		public MosAlgorithmType MosAlgorithm
		{
			get
			{
				return _mosAlgorithm;
			}
			private set
			{
				_mosAlgorithm = value;
			}
		}

		public MosResultType ResultType
		{
			get
			{
				return _resultType;
			}
			private set
			{
				_resultType = value;
			}
		}

		public double MosValue
		{
			get
			{
				return _mosValue;
			}
			private set
			{
				_mosValue = value;
			}
		}

		public int SpeechReferenceIndex
		{
			get
			{
				return _speechReferenceIndex;
			}
			private set
			{
				_speechReferenceIndex = value;
			}
		}

		public AqmMosFrame()
			: this(0, MosAlgorithmType.Pesq, MosResultType.Ok, 0.0, 0)
		{
		}

		/// <summary>
		/// Passes 0 as the producer identity; the parameterless constructor also routes here, with
		/// Pesq and Ok.
		/// </summary>
		public AqmMosFrame(int delay, MosAlgorithmType mosAlgorithm, MosResultType resultType, double mosValue, int speechReferenceIndex)
			: this(0, delay, mosAlgorithm, resultType, mosValue, speechReferenceIndex)
		{
		}

		public AqmMosFrame(ProducerIdentity producerIdentity, int delay, MosAlgorithmType mosAlgorithm, MosResultType resultType, double mosValue, int speechReferenceIndex)
			: base(producerIdentity, MessageIdentity.OnDeviceAqmMosMessage, Version10)
		{
			Delay = delay;
			MosAlgorithm = mosAlgorithm;
			ResultType = resultType;
			MosValue = mosValue;
			SpeechReferenceIndex = speechReferenceIndex;
		}

		protected override void Deserialize(Stream input, Version serializedVersion)
		{
			base.Deserialize(input, serializedVersion);
			BinaryReader binaryReader = new BinaryReader(input);
			// Any version other than 1.0 throws, so the reads after this block run only for 1.0.
			if (Version10 == serializedVersion)
			{
				Delay = binaryReader.ReadInt32();
				// The casts do not check the integer, so an unknown number becomes an undefined
				// enum value rather than an error.
				MosAlgorithm = (MosAlgorithmType)binaryReader.ReadInt32();
				ResultType = (MosResultType)binaryReader.ReadInt32();
			}
			else
			{
				throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Resources.SerializedVersionNotSupported);
			}
			// The score travels as a 4-byte float, so 3.7 comes back as about 3.70000005.
			MosValue = binaryReader.ReadSingle();
			SpeechReferenceIndex = binaryReader.ReadInt32();
		}

		protected override void Serialize(Stream output)
		{
			base.Serialize(output);
			BinaryWriter binaryWriter = new BinaryWriter(output);
			binaryWriter.Write(Delay);
			binaryWriter.Write((int)MosAlgorithm);
			binaryWriter.Write((int)ResultType);
			binaryWriter.Write((float)MosValue);
			binaryWriter.Write(SpeechReferenceIndex);
		}

		protected override int SerializeSize
		{
			get
			{
				// The base's 1 byte plus five 4-byte fields gives 21 bytes.
				return base.SerializeSize + 4 + 4 + 4 + 4 + 4;
			}
		}

		/// <summary>
		/// Runs before the first instance, so Version10 is set before the constructors pass it to
		/// the base.
		/// </summary>
		static AqmMosFrame()
		{
			Version10 = new Version(1, 0);
		}
	}
}
