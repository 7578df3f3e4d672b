namespace Brilavik.Auth {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    public partial class AuthenticationServicePortClient : System.ServiceModel.ClientBase<Brilavik.Auth.AuthenticationServicePort>, Brilavik.Auth.AuthenticationServicePort {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationServicePortClient"/> class.
        /// </summary>
        public AuthenticationServicePortClient() : 
                base(AuthenticationServicePortClient.GetDefaultBinding(), AuthenticationServicePortClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.AuthenticationServicePort.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LoginResponse1> Brilavik.Auth.AuthenticationServicePort.LoginAsync(LoginRequest1 request) {
            return base.Channel.LoginAsync(request);
        }
        
        public System.Threading.Tasks.Task<LoginResponse1> LoginAsync(LoginRequest LoginRequest) {
            LoginRequest1 inValue = new LoginRequest1();
            inValue.LoginRequest = LoginRequest;
            return ((Brilavik.Auth.AuthenticationServicePort)(this)).LoginAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckUserResponse1> Brilavik.Auth.AuthenticationServicePort.CheckUserAsync(CheckUserRequest1 request) {
            return base.Channel.CheckUserAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetGibUserListResponse1> Brilavik.Auth.AuthenticationServicePort.GetGibUserListAsync(GetGibUserListRequest1 request) {
            return base.Channel.GetGibUserListAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LogoutResponse1> Brilavik.Auth.AuthenticationServicePort.LogoutAsync(LogoutRequest1 request) {
            return base.Channel.LogoutAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUserAuthorizationResponse1> Brilavik.Auth.AuthenticationServicePort.GetUserAuthorizationAsync(GetUserAuthorizationRequest1 request) {
            return base.Channel.GetUserAuthorizationAsync(request);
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
            return new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2483/AuthenticationWS");
        }
        
        public enum EndpointConfiguration {
            
            AuthenticationServicePort,
        }
    }
}
