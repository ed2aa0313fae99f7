// Written for 069's on-device composers (ApplicationLayerInformationComposer, HttpIpServiceInformationComposer,
// HttpPostFirstAndLastPacketComposer), which make these collections without naming a producer or services; the
// constructors stood nowhere. 069's HTTP information composer sums a session dictionary's values and its FTP upload setup
// composer asks a session set whether it holds any session, with LINQ: the dictionary enumerates its values, the set its
// sessions. Without services no service information starts or stops a session in them (the callers
// add and remove sessions themselves), and the label filter knows no executer label, so it registers no session.
using System.Collections;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Utility
{
    public partial class SessionDictionary<T> : IEnumerable<T>
    {
        public IEnumerator<T> GetEnumerator()
        {
            return this.dictionary.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public SessionDictionary()
        {
            this.producerIdentity = ProducerIdentity.UNKNOWN;
            this.dictionary = new Dictionary<int, T>();
            this.serviceIdentities = new ServiceIdentity[0];
        }
    }

    public partial class SessionHashSet : IEnumerable<int>
    {
        public IEnumerator<int> GetEnumerator()
        {
            return this.hashSet.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public SessionHashSet()
        {
            this.hashSet = new HashSet<int>();
            this.serviceIdentities = new ServiceIdentity[0];
        }
    }

    public partial class SessionExecuterLabelFilter
    {
        public SessionExecuterLabelFilter()
        {
            this.sessionList = new HashSet<int>();
            this.producerIdentity = ProducerIdentity.UNKNOWN;
            this.serviceExecuterLabels = new HashSet<string>();
        }
    }
}
