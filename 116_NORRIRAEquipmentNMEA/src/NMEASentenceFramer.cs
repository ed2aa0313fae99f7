namespace NORRIRA.Equipment.NMEA
{
	using System.Collections.Generic;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;

	public class NMEASentenceFramer
	{
		private readonly Data buffer;

		public void AddData(byte[] data, int count)
		{
			this.buffer.AddData(data, count);
		}

		public void AddData(Data data)
		{
			this.buffer.AddData(data);
		}

		public IEnumerable<NMEASentence> ExtractSentences()
		{
			NMEASentence sentence;
		    while ((sentence = NextSentence()) != null)
		    {
		        if (sentence.IsValid())
		        {
		            yield return sentence;
		        }
		        else 
                {
                    Tracer.Write(TraceCategory.Acquisition, TraceEventType.Failure, "NMEA Sentence is invalid, discard it.");		            
		        }
		    }
		}
 
		private NMEASentence NextSentence()
		{
			NMEASentence sentence = null;

			RemoveGarbageAtStartOfBuffer();

			int index = LengthOfSentence();
			if (index > 0)
			{
				var data = this.buffer.ToArray(1, index);
				sentence = new NMEASentence(data, data.Length);

				RemoveSentenceFromBuffer();
			}

			return sentence;
		}

		private int LengthOfSentence()
		{
			int length = this.buffer.IndexOf(NMEASentence.FirstStopOfSentence);

			//no sentence found
			if (length <= 0 || this.buffer[0] != NMEASentence.StartOfSentence)
			{
				return 0;
			}

			// point the index to the exclusive stop character.
			length--;

			return length;
		}

		private void RemoveGarbageAtStartOfBuffer()
		{
			//find the start of the next sentence
			var startIndex = this.buffer.IndexOf(NMEASentence.StartOfSentence);

			//if not zero then there is garbage data in the buffer, 
			//we may have our next NMEASentence somewhere down the chain 
			if (startIndex > 0)
			{
				//check for leading newline characters and log garbage data 
				if (startIndex != 0 && this.buffer[0] != NMEASentence.SecondStopOfSentence)
				{
					Tracer.Write(TraceCategory.Acquisition, TraceEventType.Failure,
						"NMEA Found Garbage in Data {0} Bytes", startIndex);
				}

				//trim off the garbage data
				this.buffer.TrimLeft(startIndex);
			}
		}

		private void RemoveSentenceFromBuffer()
		{
			//remove up the complete sentence (which assumes we have already validated the sentence).
			var firstStopChar = this.buffer.IndexOf(NMEASentence.FirstStopOfSentence);
			var secondStopChar = this.buffer.IndexOf(NMEASentence.SecondStopOfSentence);

			if (secondStopChar == (firstStopChar + 1))
			{
				firstStopChar = secondStopChar;
			}

			this.buffer.TrimLeft(firstStopChar + 1);
		}

		public NMEASentenceFramer()
		{
			this.buffer = new Data(1024);
		}
	}
}
