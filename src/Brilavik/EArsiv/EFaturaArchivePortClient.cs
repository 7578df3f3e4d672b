/*
 * Builds the default WCF binding and endpoint for the partial archive client: a basic HTTP binding
 * over HTTPS with message size limits raised to their maximum.
 */
namespace Brilavik.EArsiv {
    using System;
    
    
    public partial class EFaturaArchivePortClient {
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
            // Buffered transfer needs this to equal MaxReceivedMessageSize, so change both
            // together.
            result.MaxBufferSize = int.MaxValue;
            result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            result.MaxReceivedMessageSize = int.MaxValue;
            result.AllowCookies = true;
            // Transport security requires an https address like the one below.
            result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            return result;
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2453/EIArchiveWS/EFaturaArchive");
        }
    }
}
