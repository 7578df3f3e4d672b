using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;


namespace EDMService
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_LoginRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public LoginRequest LoginRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_LoginResponseMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public LoginResponse LoginResponse;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public GetInvoiceRequest GetInvoiceRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceResponse
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        [XmlArrayItem("INVOICE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public INVOICE[] GetInvoiceResponse;
    }
    
    // The operations no job calls: the request carries the body the client method sets; the
    // replies are not read.
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_LogoutRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public LogoutRequest LogoutRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_LogoutResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_LoadInvoiceRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public LoadInvoiceRequest LoadInvoiceRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_LoadInvoiceResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_SendInvoiceRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public SendInvoiceRequest SendInvoiceRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_SendInvoiceResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_MarkInvoiceRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public MarkInvoiceRequest MarkInvoiceRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_MarkInvoiceResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetUserListRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public GetUserListRequest GetUserListRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetUserListResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetUserListBinaryRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public GetUserListBinaryRequest GetUserListBinaryRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetUserListBinaryResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_CheckUserRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public CheckUserRequest CheckUserRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_CheckUserResponse { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceStatusRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public GetInvoiceStatusRequest GetInvoiceStatusRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceStatusResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_PrepareInvoiceResponseRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public PrepareInvoiceResponseRequest PrepareInvoiceResponseRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_PrepareInvoiceResponseResponse { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_SendInvoiceResponseRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public SendInvoiceResponseRequest SendInvoiceResponseRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_SendInvoiceResponseResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_SendInvoiceResponseWithServerSignRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_SendInvoiceResponseWithServerSignResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetEnvelopeRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public GetEnvelopeRequest GetEnvelopeRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetEnvelopeResponse { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_MarkEnvelopeRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public MarkEnvelopeRequest MarkEnvelopeRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_MarkEnvelopeResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetEnvelopeStatusRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public GetEnvelopeStatusRequest GetEnvelopeStatusRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetEnvelopeStatusResponse { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class getApplicationResponseRequest
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public getAppRespRequestType getAppRespRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class getApplicationResponseResponse { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_CancelInvoiceRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public CancelInvoiceRequest CancelInvoiceRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_CancelInvoiceResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetSessionInfoRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public GetSessionInfoRequest GetSessionInfoRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetSessionInfoResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_EmailInvoiceRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public EmailInvoiceRequest EmailInvoiceRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_EmailInvoiceResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_ArchiveInvoiceRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public ArchiveInvoiceRequest ArchiveInvoiceRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_ArchiveInvoiceResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_CheckCounterRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public CheckCounterRequest CheckCounterRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_CheckCounterResponse { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceSerialRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public GetInvoiceSerialRequest GetInvoiceSerialRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceSerialResponseMessage { }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceResponseDateRequestMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public GetInvoiceResponseDateRequest GetInvoiceResponseDateRequest;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceResponseDateResponseMessage
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public GetInvoiceResponseDateResponse GetInvoiceResponseDateResponse;
    }
}
