// Stand-in for the client that is generated from the WSDL of the Sistema TS receipt service,
// which cannot be had here. The program only creates it and sets its Url.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace WinFormsAppXMLDocSpesa.RicevutaPDFDoc730
{
    [WebServiceBinding(Name = "ricevutePdfBinding")]
    public class ricevutePdf : SoapHttpClientProtocol
    {
    }
}
