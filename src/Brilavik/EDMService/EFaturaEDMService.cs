using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using System.ServiceModel;
using System.Xml.Serialization;


namespace EDMService
{
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class INVOICESERIALLIST
    {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string INVOICESERIALCODE { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int YEAR { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=2)]
        public string SOURCESYSTEMNAME { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=3)]
        public string COMPANYNAME { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public System.Nullable<int> COMPANYID { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> LASTINVOICEDATEUSED { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public System.Nullable<int> LASTSERIALUSED { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=7)]
        public string INVOİCESENDTYPE { get; set; }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class GetInvoiceResponseDateResponse
    {
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem("Items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public INVOICERESPONSEDATELIST[] Items { get; set; }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class INVOICERESPONSEDATELIST
    {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public System.Nullable<System.DateTime> INVOICERESPONSEDATE { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string INVOICENUMBER { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=2)]
        public string SUPPLIERTAXNUMBER { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=3)]
        public string SUPPIİERNAME { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=4)]
        public string STATUSCODE { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=5)]
        public string STATUSDESC { get; set; }
    }
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough]
    public partial class EFaturaEDMPortClient : ClientBase<EFaturaEDMPort>, EFaturaEDMPort
    {
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_LoginResponseMessage> EFaturaEDMPort.LoginAsync(EDM_LoginRequestMessage request)
        {
            return base.Channel.LoginAsync(request);
        }
        
        public Task<EDM_LoginResponseMessage> LoginAsync(LoginRequest LoginRequest)
        {
            EDM_LoginRequestMessage inValue = new EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            return ((EFaturaEDMPort)(this)).LoginAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_LogoutResponseMessage> EFaturaEDMPort.LogoutAsync(EDM_LogoutRequestMessage request)
        {
            return base.Channel.LogoutAsync(request);
        }
        
        public Task<EDM_LogoutResponseMessage> LogoutAsync(LogoutRequest LogoutRequest)
        {
            EDM_LogoutRequestMessage inValue = new EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest;
            return ((EFaturaEDMPort)(this)).LogoutAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_LoadInvoiceResponseMessage> EFaturaEDMPort.LoadInvoiceAsync(EDM_LoadInvoiceRequestMessage request)
        {
            return base.Channel.LoadInvoiceAsync(request);
        }
        
        public Task<EDM_LoadInvoiceResponseMessage> LoadInvoiceAsync(LoadInvoiceRequest LoadInvoiceRequest)
        {
            EDM_LoadInvoiceRequestMessage inValue = new EDM_LoadInvoiceRequestMessage();
            inValue.LoadInvoiceRequest = LoadInvoiceRequest;
            return ((EFaturaEDMPort)(this)).LoadInvoiceAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_SendInvoiceResponseMessage> EFaturaEDMPort.SendInvoiceAsync(EDM_SendInvoiceRequestMessage request)
        {
            return base.Channel.SendInvoiceAsync(request);
        }
        
        public Task<EDM_SendInvoiceResponseMessage> SendInvoiceAsync(SendInvoiceRequest SendInvoiceRequest)
        {
            EDM_SendInvoiceRequestMessage inValue = new EDM_SendInvoiceRequestMessage();
            inValue.SendInvoiceRequest = SendInvoiceRequest;
            return ((EFaturaEDMPort)(this)).SendInvoiceAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_GetInvoiceResponse> EFaturaEDMPort.GetInvoiceAsync(EDM_GetInvoiceRequestMessage request)
        {
            return base.Channel.GetInvoiceAsync(request);
        }
        
        public Task<EDM_GetInvoiceResponse> GetInvoiceAsync(GetInvoiceRequest GetInvoiceRequest)
        {
            EDM_GetInvoiceRequestMessage inValue = new EDM_GetInvoiceRequestMessage();
            inValue.GetInvoiceRequest = GetInvoiceRequest;
            return ((EFaturaEDMPort)(this)).GetInvoiceAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_MarkInvoiceResponseMessage> EFaturaEDMPort.MarkInvoiceAsync(EDM_MarkInvoiceRequestMessage request)
        {
            return base.Channel.MarkInvoiceAsync(request);
        }
        
        public Task<EDM_MarkInvoiceResponseMessage> MarkInvoiceAsync(MarkInvoiceRequest MarkInvoiceRequest)
        {
            EDM_MarkInvoiceRequestMessage inValue = new EDM_MarkInvoiceRequestMessage();
            inValue.MarkInvoiceRequest = MarkInvoiceRequest;
            return ((EFaturaEDMPort)(this)).MarkInvoiceAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_GetUserListResponseMessage> EFaturaEDMPort.GetUserListAsync(EDM_GetUserListRequestMessage request)
        {
            return base.Channel.GetUserListAsync(request);
        }
        
        public Task<EDM_GetUserListResponseMessage> GetUserListAsync(GetUserListRequest GetUserListRequest)
        {
            EDM_GetUserListRequestMessage inValue = new EDM_GetUserListRequestMessage();
            inValue.GetUserListRequest = GetUserListRequest;
            return ((EFaturaEDMPort)(this)).GetUserListAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_GetUserListBinaryResponseMessage> EFaturaEDMPort.GetUserListBinaryAsync(EDM_GetUserListBinaryRequestMessage request)
        {
            return base.Channel.GetUserListBinaryAsync(request);
        }
        
        public Task<EDM_GetUserListBinaryResponseMessage> GetUserListBinaryAsync(GetUserListBinaryRequest GetUserListBinaryRequest)
        {
            EDM_GetUserListBinaryRequestMessage inValue = new EDM_GetUserListBinaryRequestMessage();
            inValue.GetUserListBinaryRequest = GetUserListBinaryRequest;
            return ((EFaturaEDMPort)(this)).GetUserListBinaryAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_CheckUserResponse> EFaturaEDMPort.CheckUserAsync(EDM_CheckUserRequestMessage request)
        {
            return base.Channel.CheckUserAsync(request);
        }
        
        public Task<EDM_CheckUserResponse> CheckUserAsync(CheckUserRequest CheckUserRequest)
        {
            EDM_CheckUserRequestMessage inValue = new EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            return ((EFaturaEDMPort)(this)).CheckUserAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_GetInvoiceStatusResponseMessage> EFaturaEDMPort.GetInvoiceStatusAsync(EDM_GetInvoiceStatusRequestMessage request)
        {
            return base.Channel.GetInvoiceStatusAsync(request);
        }
        
        public Task<EDM_GetInvoiceStatusResponseMessage> GetInvoiceStatusAsync(GetInvoiceStatusRequest GetInvoiceStatusRequest)
        {
            EDM_GetInvoiceStatusRequestMessage inValue = new EDM_GetInvoiceStatusRequestMessage();
            inValue.GetInvoiceStatusRequest = GetInvoiceStatusRequest;
            return ((EFaturaEDMPort)(this)).GetInvoiceStatusAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_PrepareInvoiceResponseResponse> EFaturaEDMPort.PrepareInvoiceResponseAsync(EDM_PrepareInvoiceResponseRequestMessage request)
        {
            return base.Channel.PrepareInvoiceResponseAsync(request);
        }
        
        public Task<EDM_PrepareInvoiceResponseResponse> PrepareInvoiceResponseAsync(PrepareInvoiceResponseRequest PrepareInvoiceResponseRequest)
        {
            EDM_PrepareInvoiceResponseRequestMessage inValue = new EDM_PrepareInvoiceResponseRequestMessage();
            inValue.PrepareInvoiceResponseRequest = PrepareInvoiceResponseRequest;
            return ((EFaturaEDMPort)(this)).PrepareInvoiceResponseAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_SendInvoiceResponseResponseMessage> EFaturaEDMPort.SendInvoiceResponseAsync(EDM_SendInvoiceResponseRequestMessage request)
        {
            return base.Channel.SendInvoiceResponseAsync(request);
        }
        
        public Task<EDM_SendInvoiceResponseResponseMessage> SendInvoiceResponseAsync(SendInvoiceResponseRequest SendInvoiceResponseRequest)
        {
            EDM_SendInvoiceResponseRequestMessage inValue = new EDM_SendInvoiceResponseRequestMessage();
            inValue.SendInvoiceResponseRequest = SendInvoiceResponseRequest;
            return ((EFaturaEDMPort)(this)).SendInvoiceResponseAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_SendInvoiceResponseWithServerSignResponseMessage> EFaturaEDMPort.SendInvoiceResponseWithServerSignAsync(EDM_SendInvoiceResponseWithServerSignRequestMessage request)
        {
            return base.Channel.SendInvoiceResponseWithServerSignAsync(request);
        }
        
        public Task<EDM_SendInvoiceResponseWithServerSignResponseMessage> SendInvoiceResponseWithServerSignAsync(SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest)
        {
            EDM_SendInvoiceResponseWithServerSignRequestMessage inValue = new EDM_SendInvoiceResponseWithServerSignRequestMessage();
            inValue.SendInvoiceResponseWithServerSignRequest = SendInvoiceResponseWithServerSignRequest;
            return ((EFaturaEDMPort)(this)).SendInvoiceResponseWithServerSignAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_GetEnvelopeResponse> EFaturaEDMPort.GetEnvelopeAsync(EDM_GetEnvelopeRequestMessage request)
        {
            return base.Channel.GetEnvelopeAsync(request);
        }
        
        public Task<EDM_GetEnvelopeResponse> GetEnvelopeAsync(GetEnvelopeRequest GetEnvelopeRequest)
        {
            EDM_GetEnvelopeRequestMessage inValue = new EDM_GetEnvelopeRequestMessage();
            inValue.GetEnvelopeRequest = GetEnvelopeRequest;
            return ((EFaturaEDMPort)(this)).GetEnvelopeAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_MarkEnvelopeResponseMessage> EFaturaEDMPort.MarkEnvelopeAsync(EDM_MarkEnvelopeRequestMessage request)
        {
            return base.Channel.MarkEnvelopeAsync(request);
        }
        
        public Task<EDM_MarkEnvelopeResponseMessage> MarkEnvelopeAsync(MarkEnvelopeRequest MarkEnvelopeRequest)
        {
            EDM_MarkEnvelopeRequestMessage inValue = new EDM_MarkEnvelopeRequestMessage();
            inValue.MarkEnvelopeRequest = MarkEnvelopeRequest;
            return ((EFaturaEDMPort)(this)).MarkEnvelopeAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_GetEnvelopeStatusResponse> EFaturaEDMPort.GetEnvelopeStatusAsync(EDM_GetEnvelopeStatusRequestMessage request)
        {
            return base.Channel.GetEnvelopeStatusAsync(request);
        }
        
        public Task<EDM_GetEnvelopeStatusResponse> GetEnvelopeStatusAsync(GetEnvelopeStatusRequest GetEnvelopeStatusRequest)
        {
            EDM_GetEnvelopeStatusRequestMessage inValue = new EDM_GetEnvelopeStatusRequestMessage();
            inValue.GetEnvelopeStatusRequest = GetEnvelopeStatusRequest;
            return ((EFaturaEDMPort)(this)).GetEnvelopeStatusAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<getApplicationResponseResponse> EFaturaEDMPort.getApplicationResponseAsync(getApplicationResponseRequest request)
        {
            return base.Channel.getApplicationResponseAsync(request);
        }
        
        public Task<getApplicationResponseResponse> getApplicationResponseAsync(getAppRespRequestType getAppRespRequest)
        {
            getApplicationResponseRequest inValue = new getApplicationResponseRequest();
            inValue.getAppRespRequest = getAppRespRequest;
            return ((EFaturaEDMPort)(this)).getApplicationResponseAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_CancelInvoiceResponseMessage> EFaturaEDMPort.CancelInvoiceAsync(EDM_CancelInvoiceRequestMessage request)
        {
            return base.Channel.CancelInvoiceAsync(request);
        }
        
        public Task<EDM_CancelInvoiceResponseMessage> CancelInvoiceAsync(CancelInvoiceRequest CancelInvoiceRequest)
        {
            EDM_CancelInvoiceRequestMessage inValue = new EDM_CancelInvoiceRequestMessage();
            inValue.CancelInvoiceRequest = CancelInvoiceRequest;
            return ((EFaturaEDMPort)(this)).CancelInvoiceAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_GetSessionInfoResponseMessage> EFaturaEDMPort.GetSessionInfoAsync(EDM_GetSessionInfoRequestMessage request)
        {
            return base.Channel.GetSessionInfoAsync(request);
        }
        
        public Task<EDM_GetSessionInfoResponseMessage> GetSessionInfoAsync(GetSessionInfoRequest GetSessionInfoRequest)
        {
            EDM_GetSessionInfoRequestMessage inValue = new EDM_GetSessionInfoRequestMessage();
            inValue.GetSessionInfoRequest = GetSessionInfoRequest;
            return ((EFaturaEDMPort)(this)).GetSessionInfoAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_EmailInvoiceResponseMessage> EFaturaEDMPort.EmailInvoiceAsync(EDM_EmailInvoiceRequestMessage request)
        {
            return base.Channel.EmailInvoiceAsync(request);
        }
        
        public Task<EDM_EmailInvoiceResponseMessage> EmailInvoiceAsync(EmailInvoiceRequest EmailInvoiceRequest)
        {
            EDM_EmailInvoiceRequestMessage inValue = new EDM_EmailInvoiceRequestMessage();
            inValue.EmailInvoiceRequest = EmailInvoiceRequest;
            return ((EFaturaEDMPort)(this)).EmailInvoiceAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_ArchiveInvoiceResponseMessage> EFaturaEDMPort.ArchiveInvoiceAsync(EDM_ArchiveInvoiceRequestMessage request)
        {
            return base.Channel.ArchiveInvoiceAsync(request);
        }
        
        public Task<EDM_ArchiveInvoiceResponseMessage> ArchiveInvoiceAsync(ArchiveInvoiceRequest ArchiveInvoiceRequest)
        {
            EDM_ArchiveInvoiceRequestMessage inValue = new EDM_ArchiveInvoiceRequestMessage();
            inValue.ArchiveInvoiceRequest = ArchiveInvoiceRequest;
            return ((EFaturaEDMPort)(this)).ArchiveInvoiceAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_CheckCounterResponse> EFaturaEDMPort.CheckCounterAsync(EDM_CheckCounterRequestMessage request)
        {
            return base.Channel.CheckCounterAsync(request);
        }
        
        public Task<EDM_CheckCounterResponse> CheckCounterAsync(CheckCounterRequest CheckCounterRequest)
        {
            EDM_CheckCounterRequestMessage inValue = new EDM_CheckCounterRequestMessage();
            inValue.CheckCounterRequest = CheckCounterRequest;
            return ((EFaturaEDMPort)(this)).CheckCounterAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_GetInvoiceSerialResponseMessage> EFaturaEDMPort.GetInvoiceSerialAsync(EDM_GetInvoiceSerialRequestMessage request)
        {
            return base.Channel.GetInvoiceSerialAsync(request);
        }
        
        public Task<EDM_GetInvoiceSerialResponseMessage> GetInvoiceSerialAsync(GetInvoiceSerialRequest GetInvoiceSerialRequest)
        {
            EDM_GetInvoiceSerialRequestMessage inValue = new EDM_GetInvoiceSerialRequestMessage();
            inValue.GetInvoiceSerialRequest = GetInvoiceSerialRequest;
            return ((EFaturaEDMPort)(this)).GetInvoiceSerialAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<EDM_GetInvoiceResponseDateResponseMessage> EFaturaEDMPort.GetInvoiceResponseDateAsync(EDM_GetInvoiceResponseDateRequestMessage request)
        {
            return base.Channel.GetInvoiceResponseDateAsync(request);
        }
        
        public Task<EDM_GetInvoiceResponseDateResponseMessage> GetInvoiceResponseDateAsync(GetInvoiceResponseDateRequest GetInvoiceResponseDateRequest)
        {
            EDM_GetInvoiceResponseDateRequestMessage inValue = new EDM_GetInvoiceResponseDateRequestMessage();
            inValue.GetInvoiceResponseDateRequest = GetInvoiceResponseDateRequest;
            return ((EFaturaEDMPort)(this)).GetInvoiceResponseDateAsync(inValue);
        }
        
        public virtual Task OpenAsync()
        {
            return Task.Factory.FromAsync(((ICommunicationObject)(this)).BeginOpen(null, null), new Action<IAsyncResult>(((ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual Task CloseAsync()
        {
            return Task.Factory.FromAsync(((ICommunicationObject)(this)).BeginClose(null, null), new Action<IAsyncResult>(((ICommunicationObject)(this)).EndClose));
        }
        
        public enum EndpointConfiguration
        {
            
            EFaturaEDMPort,
        }
    }
}
