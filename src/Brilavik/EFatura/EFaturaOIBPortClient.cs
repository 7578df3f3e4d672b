namespace Brilavik.EFatura {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    public partial class EFaturaOIBPortClient : System.ServiceModel.ClientBase<Brilavik.EFatura.EFaturaOIBPort>, Brilavik.EFatura.EFaturaOIBPort {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EFaturaOIBPortClient"/> class.
        /// </summary>
        public EFaturaOIBPortClient() : 
                base(EFaturaOIBPortClient.GetDefaultBinding(), EFaturaOIBPortClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.EFaturaOIBPort.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LoginResponse1> Brilavik.EFatura.EFaturaOIBPort.LoginAsync(LoginRequest1 request) {
            return base.Channel.LoginAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LogoutResponse1> Brilavik.EFatura.EFaturaOIBPort.LogoutAsync(LogoutRequest1 request) {
            return base.Channel.LogoutAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LoadInvoiceResponse1> Brilavik.EFatura.EFaturaOIBPort.LoadInvoiceAsync(LoadInvoiceRequest1 request) {
            return base.Channel.LoadInvoiceAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendInvoiceResponse1> Brilavik.EFatura.EFaturaOIBPort.SendInvoiceAsync(SendInvoiceRequest1 request) {
            return base.Channel.SendInvoiceAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetInvoiceResponse> Brilavik.EFatura.EFaturaOIBPort.GetInvoiceAsync(GetInvoiceRequest1 request) {
            return base.Channel.GetInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetInvoiceResponse> GetInvoiceAsync(GetInvoiceRequest GetInvoiceRequest) {
            GetInvoiceRequest1 inValue = new GetInvoiceRequest1();
            inValue.GetInvoiceRequest = GetInvoiceRequest;
            return ((Brilavik.EFatura.EFaturaOIBPort)(this)).GetInvoiceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarkInvoiceResponse1> Brilavik.EFatura.EFaturaOIBPort.MarkInvoiceAsync(MarkInvoiceRequest1 request) {
            return base.Channel.MarkInvoiceAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUserListResponse1> Brilavik.EFatura.EFaturaOIBPort.GetUserListAsync(GetUserListRequest1 request) {
            return base.Channel.GetUserListAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUserListBinaryResponse1> Brilavik.EFatura.EFaturaOIBPort.GetUserListBinaryAsync(GetUserListBinaryRequest1 request) {
            return base.Channel.GetUserListBinaryAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckUserResponse> Brilavik.EFatura.EFaturaOIBPort.CheckUserAsync(CheckUserRequest1 request) {
            return base.Channel.CheckUserAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetInvoiceStatusResponse1> Brilavik.EFatura.EFaturaOIBPort.GetInvoiceStatusAsync(GetInvoiceStatusRequest1 request) {
            return base.Channel.GetInvoiceStatusAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetInvoiceStatusAllResponse> Brilavik.EFatura.EFaturaOIBPort.GetInvoiceStatusAllAsync(GetInvoiceStatusAllRequest1 request) {
            return base.Channel.GetInvoiceStatusAllAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PrepareInvoiceResponseResponse> Brilavik.EFatura.EFaturaOIBPort.PrepareInvoiceResponseAsync(PrepareInvoiceResponseRequest1 request) {
            return base.Channel.PrepareInvoiceResponseAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendInvoiceResponseResponse1> Brilavik.EFatura.EFaturaOIBPort.SendInvoiceResponseAsync(SendInvoiceResponseRequest1 request) {
            return base.Channel.SendInvoiceResponseAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendInvoiceResponseWithServerSignResponse1> Brilavik.EFatura.EFaturaOIBPort.SendInvoiceResponseWithServerSignAsync(SendInvoiceResponseWithServerSignRequest1 request) {
            return base.Channel.SendInvoiceResponseWithServerSignAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEnvelopeResponse> Brilavik.EFatura.EFaturaOIBPort.GetEnvelopeAsync(GetEnvelopeRequest1 request) {
            return base.Channel.GetEnvelopeAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarkEnvelopeResponse1> Brilavik.EFatura.EFaturaOIBPort.MarkEnvelopeAsync(MarkEnvelopeRequest1 request) {
            return base.Channel.MarkEnvelopeAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEnvelopeStatusResponse> Brilavik.EFatura.EFaturaOIBPort.GetEnvelopeStatusAsync(GetEnvelopeStatusRequest1 request) {
            return base.Channel.GetEnvelopeStatusAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getApplicationResponseResponse> Brilavik.EFatura.EFaturaOIBPort.getApplicationResponseAsync(getApplicationResponseRequest request) {
            return base.Channel.getApplicationResponseAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetInvoiceWithTypeResponse> Brilavik.EFatura.EFaturaOIBPort.GetInvoiceWithTypeAsync(GetInvoiceWithTypeRequest1 request) {
            return base.Channel.GetInvoiceWithTypeAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetInvoiceCountResponse1> Brilavik.EFatura.EFaturaOIBPort.GetInvoiceCountAsync(GetInvoiceCountRequest1 request) {
            return base.Channel.GetInvoiceCountAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CancelDraftInvoiceResponse1> Brilavik.EFatura.EFaturaOIBPort.CancelDraftInvoiceAsync(CancelDraftInvoiceRequest1 request) {
            return base.Channel.CancelDraftInvoiceAsync(request);
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
            result.MaxBufferSize = int.MaxValue;
            result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            result.MaxReceivedMessageSize = int.MaxValue;
            result.AllowCookies = true;
            result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            return result;
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2443/EFaturaOIB");
        }
        
        public enum EndpointConfiguration {
            
            EFaturaOIBPort,
        }
    }
}
