/*
 * Defines the request and response of the Digipoort submit operation: SOAP message contracts that
 * each hold one body element, and the XmlSerializer types inside them. A request carries the
 * berichtsoort, the belanghebbende's identity and role, the content as MIME type, file name and
 * bytes, and an authorization address. The response returns a kenmerk, the berichtsoort, both
 * parties' identities and the delivery time.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

// The message types of AanleverService_V1_2, with the members DigipoortClient uses.
namespace galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.Aanleveren
{
    /// <summary>
    /// Unwrapped, so the aanleverRequest element sits straight under the SOAP body, with no element
    /// named after the operation around it.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class aanleverenRequest
    {
        [MessageBodyMember(Namespace = "http://logius.nl/digipoort/koppelvlakservices/1.2/", Order = 0)]
        public aanleverRequest aanleverRequest;
    }

    [XmlType(AnonymousType = true, Namespace = "http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public class aanleverRequest
    {
        public string berichtsoort { get; set; }
        public identiteitType identiteitBelanghebbende { get; set; }
        public string rolBelanghebbende { get; set; }
        public berichtInhoudType berichtInhoud { get; set; }
        public string autorisatieAdres { get; set; }
    }

    [XmlType(Namespace = "http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public class identiteitType
    {
        public string nummer { get; set; }
        public string type { get; set; }
    }

    [XmlType(Namespace = "http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public class berichtInhoudType
    {
        public string mimeType { get; set; }
        public string bestandsnaam { get; set; }
        public byte[] inhoud { get; set; }
    }

    [MessageContract(IsWrapped = false)]
    public class aanleverenResponse
    {
        [MessageBodyMember(Namespace = "http://logius.nl/digipoort/koppelvlakservices/1.2/", Order = 0)]
        public aanleverResponse aanleverResponse;
    }

    [XmlType(AnonymousType = true, Namespace = "http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public class aanleverResponse
    {
        public string kenmerk { get; set; }
        public string berichtsoort { get; set; }
        public identiteitType identiteitBelanghebbende { get; set; }
        public identiteitType identiteitOntvanger { get; set; }
        /// <summary>
        /// Not nullable: if the response lacks this element, the value stays DateTime's default,
        /// 0001-01-01.
        /// </summary>
        public DateTime tijdstempelAangeleverd { get; set; }
    }

    [XmlType(Namespace = "http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public class foutType
    {
    }
}
