/*
 * Holds one status entry for a submitted message: the kenmerk it belongs to, the belanghebbende's
 * identity, and a status code with its time, description and details.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

// The message types of StatusinformatieService_V1_2 that the 001 files lack, with the members
// DigipoortClient uses; the operations DigipoortClient does not call get empty messages.
namespace galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.StatusInformatie
{
    [XmlType(Namespace = "http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public class StatusResultaat
    {
        public string kenmerk { get; set; }
        public identiteitType identiteitBelanghebbende { get; set; }
        public string statuscode { get; set; }
        /// <summary>
        /// Not nullable, so an entry without a timestamp element reads as DateTime's default rather
        /// than null.
        /// </summary>
        public DateTime tijdstempelStatus { get; set; }
        public string statusomschrijving { get; set; }
        public string statusdetails { get; set; }
    }

    [XmlType(Namespace = "http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public class foutType
    {
    }

    /// <summary>
    /// With no body members, these contracts send an empty SOAP body, and any element in a received
    /// body is read into nothing.
    /// </summary>
    [MessageContract(IsWrapped = false)] public class getBerichtsoortenRequest1 { }
    [MessageContract(IsWrapped = false)] public class getBerichtsoortenResponse1 { }
    [MessageContract(IsWrapped = false)] public class getProcessenRequest1 { }
    [MessageContract(IsWrapped = false)] public class getProcessenResponse1 { }
    [MessageContract(IsWrapped = false)] public class getNieuweStatussenProcesRequest1 { }
    [MessageContract(IsWrapped = false)] public class getNieuweStatussenProcesResponse1 { }
    [MessageContract(IsWrapped = false)] public class getNieuweStatussenRequest1 { }
    [MessageContract(IsWrapped = false)] public class getNieuweStatussenResponse1 { }
}
