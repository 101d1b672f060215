// Stand-in for the client that is generated from the WSDL of the Sistema TS outcome and error
// detail services, which cannot be had here. The program only creates the services and sets their
// Url, and creates the input and output data.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace WinFormsAppXMLDocSpesa.DettaglioErrori
{
    [WebServiceBinding(Name = "DettaglioErrori730ServiceBinding")]
    public class DettaglioErrori730Service : SoapHttpClientProtocol
    {
    }

    [WebServiceBinding(Name = "EsitoInvioDatiSpesa730ServiceBinding")]
    public class EsitoInvioDatiSpesa730Service : SoapHttpClientProtocol
    {
    }

    public class datiInput
    {
    }

    public class datiOutput
    {
    }
}
