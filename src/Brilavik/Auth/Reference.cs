namespace Brilavik.Auth {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.i2i.com/ei/wsdl", ConfigurationName="Brilavik.Auth.AuthenticationServicePort")]
    public interface AuthenticationServicePort {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/LoginRequest", ReplyAction="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrilavikCommon.REQUEST_ERRORType), Action="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/Login/Fault/RequestFaultM" +
            "essage", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(REQUEST))]
        System.Threading.Tasks.Task<LoginResponse1> LoginAsync(LoginRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/CheckUserRequest", ReplyAction="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/CheckUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrilavikCommon.REQUEST_ERRORType), Action="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/CheckUser/Fault/RequestFaultM" +
            "essage", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(REQUEST))]
        System.Threading.Tasks.Task<CheckUserResponse1> CheckUserAsync(CheckUserRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/GetGibUserListRequest", ReplyAction="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/GetGibUserListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrilavikCommon.REQUEST_ERRORType), Action="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/GetGibUserList/Fault/Requ" +
            "estFaultMessage", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(REQUEST))]
        System.Threading.Tasks.Task<GetGibUserListResponse1> GetGibUserListAsync(GetGibUserListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/LogoutRequest", ReplyAction="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrilavikCommon.REQUEST_ERRORType), Action="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/Logout/Fault/RequestFault" +
            "Message", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(REQUEST))]
        System.Threading.Tasks.Task<LogoutResponse1> LogoutAsync(LogoutRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/GetUserAuthorizationRequest" +
            "", ReplyAction="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/GetUserAuthorizationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrilavikCommon.REQUEST_ERRORType), Action="http://schemas.i2i.com/ei/wsdl/AuthenticationServicePort/GetUserAuthorization/Fault/R" +
            "equestFaultMessage", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(REQUEST))]
        System.Threading.Tasks.Task<GetUserAuthorizationResponse1> GetUserAuthorizationAsync(GetUserAuthorizationRequest1 request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public enum PRODUCT {
        
        EINVOICE,
        
        EARCHIVE,
        
        EDESPATCH,
        
        CREDITNOTE,
        
        RECONCILIATION,
        
        CONNECTOR,
        
        ELEDGER,
        
        ELEDGERARCHIVE,
        
        EINVOICEARCHIVE,
        
        ESMM,
    }
}
namespace Brilavik.Bill {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.i2i.com/ei/wsdl", ConfigurationName="Brilavik.Bill.BillingServicePort")]
    public interface BillingServicePort {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.i2i.com/ei/wsdl/BillingServicePort/GetUsageRequest", ReplyAction="http://schemas.i2i.com/ei/wsdl/BillingServicePort/GetUsageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrilavikCommon.REQUEST_ERRORType), Action="http://schemas.i2i.com/ei/wsdl/BillingServicePort/GetUsage/Fault/RequestFaultMess" +
            "age", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(REQUEST))]
        System.Threading.Tasks.Task<GetUsageResponse1> GetUsageAsync(GetUsageRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.i2i.com/ei/wsdl/BillingServicePort/GetBalanceRequest", ReplyAction="http://schemas.i2i.com/ei/wsdl/BillingServicePort/GetBalanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrilavikCommon.REQUEST_ERRORType), Action="http://schemas.i2i.com/ei/wsdl/BillingServicePort/GetBalance/Fault/RequestFaultMe" +
            "ssage", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(REQUEST))]
        System.Threading.Tasks.Task<GetBalanceResponse1> GetBalanceAsync(GetBalanceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.i2i.com/ei/wsdl/BillingServicePort/GetCreditRequest", ReplyAction="http://schemas.i2i.com/ei/wsdl/BillingServicePort/GetCreditResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrilavikCommon.REQUEST_ERRORType), Action="http://schemas.i2i.com/ei/wsdl/BillingServicePort/GetCredit/Fault/RequestFaultMess" +
            "age", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(REQUEST))]
        System.Threading.Tasks.Task<GetCreditResponse1> GetCreditAsync(GetCreditRequest1 request);
    }
}
