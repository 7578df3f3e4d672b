/*
 * Builds a client that needs no config file: the parameterless constructor passes the base client
 * an HTTPS binding with raised size limits and the fixed service address from the two static
 * helpers.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;


namespace EDMService
{
    public partial class EFaturaEDMPortClient
    {
        public EFaturaEDMPortClient() :
                base(EFaturaEDMPortClient.GetDefaultBinding(), EFaturaEDMPortClient.GetDefaultEndpointAddress())
        {
            this.Endpoint.Name = EndpointConfiguration.EFaturaEDMPort.ToString();
        }
        
        private static Binding GetDefaultBinding()
        {
            BasicHttpBinding result = new BasicHttpBinding();
            // Buffered transfer requires MaxBufferSize to equal MaxReceivedMessageSize, so both
            // stay at int.MaxValue together.
            result.MaxBufferSize = int.MaxValue;
            // Lifts the XML reader limits on string, array and depth sizes, which large base64
            // invoice content could otherwise exceed.
            result.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            result.MaxReceivedMessageSize = int.MaxValue;
            result.AllowCookies = true;
            // Transport security requires an https address like the default one.
            result.Security.Mode = BasicHttpSecurityMode.Transport;
            return result;
        }
        
        // EDM Bilişim's public production endpoint of the e-invoice service.
        private static EndpointAddress GetDefaultEndpointAddress()
        {
            return new EndpointAddress("https://portal2.edmbilisim.com.tr/EFaturaEDM/EFaturaEDM.svc");
        }
    }
}
