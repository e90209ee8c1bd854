// Stand-in for the Fenlalio.CommonLibrary.SOA library, which no registry serves.
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract]
    public class IntegrationTestResultDataContract
    {
        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public bool Result { get; set; }

        [DataMember]
        public string Error { get; set; }
    }

    [CollectionDataContract]
    public class IntegrationTestResultDataContractCollection : List<IntegrationTestResultDataContract>
    {
    }
}
