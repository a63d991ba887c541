/*
 * Data-contract body with two string members, serialized under the names fileName and
 * fileContentBase64, in that fixed order.
 */
using System.Runtime.Serialization;

namespace galvotor.Digipoort.Webservices.RaboFactoring.Models
{
    [DataContract]
    public class RabobankApiUploadBody
    {
        public RabobankApiUploadBody()
        {
        }

        [DataMember(Order = 0, Name = "fileName")]
        public string fileName { get; set; }

        [DataMember(Order = 1, Name = "fileContentBase64")]
        public string fileContentBase64 { get; set; }
    }
}
