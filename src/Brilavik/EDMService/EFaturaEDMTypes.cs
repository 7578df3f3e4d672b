using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;


namespace EDMService
{
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class REQUEST_HEADERType
    {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string SESSION_ID { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string CLIENT_TXN_ID { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public DateTime ACTION_DATE { get; set; }
        
        [XmlIgnore()]
        public bool ACTION_DATESpecified { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=3)]
        public string REASON { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=4)]
        public string APPLICATION_NAME { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=5)]
        public string HOSTNAME { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=6)]
        public string CHANNEL_NAME { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=7)]
        public string COMPRESSED { get; set; }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class REQUEST_ERRORType
    {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public long INTL_TXN_ID { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string CLIENT_TXN_ID { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int ERROR_CODE { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string ERROR_SHORT_DES { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string ERROR_LONG_DES { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string STACKTRACE { get; set; }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class REQUEST
    {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class LoginRequest : REQUEST
    {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string USER_NAME { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string PASSWORD { get; set; }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class LoginResponse
    {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string SESSION_ID { get; set; }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class GetInvoiceRequest : REQUEST
    {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public GetInvoiceRequestINVOICE_SEARCH_KEY INVOICE_SEARCH_KEY { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string HEADER_ONLY { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public INVOICE_CONTENT_TYPE INVOICE_CONTENT_TYPE { get; set; }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class GetInvoiceRequestINVOICE_SEARCH_KEY
    {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int LIMIT { get; set; }
        
        [XmlIgnore()]
        public bool LIMITSpecified { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string UUID { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public DateTime START_DATE { get; set; }
        
        [XmlIgnore()]
        public bool START_DATESpecified { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public DateTime END_DATE { get; set; }
        
        [XmlIgnore()]
        public bool END_DATESpecified { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public bool READ_INCLUDED { get; set; }
        
        [XmlIgnore()]
        public bool READ_INCLUDEDSpecified { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=5)]
        public string DIRECTION { get; set; }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum INVOICE_CONTENT_TYPE
    {
        XML,
        PDF,
        HTML,
        ZIP,
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class INVOICE
    {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public INVOICEHEADER HEADER { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public base64Binary CONTENT { get; set; }
        
        [XmlAttribute(DataType="token")]
        public string ID { get; set; }
        
        [XmlAttribute(DataType="token")]
        public string UUID { get; set; }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class INVOICEHEADER
    {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string SENDER { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string RECEIVER { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string SUPPLIER { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string CUSTOMER { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=4)]
        public DateTime ISSUE_DATE { get; set; }
        
        [XmlIgnore()]
        public bool ISSUE_DATESpecified { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public AmountType PAYABLE_AMOUNT { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=6)]
        public string FROM { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=7)]
        public string TO { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string PROFILEID { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string STATUS { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string STATUS_DESCRIPTION { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public int GIB_STATUS_CODE { get; set; }
        
        [XmlIgnore()]
        public bool GIB_STATUS_CODESpecified { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string GIB_STATUS_DESCRIPTION { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string RESPONSE_CODE { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string RESPONSE_DESCRIPTION { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string FILENAME { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string HASH { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public DateTime CDATE { get; set; }
        
        [XmlIgnore()]
        public bool CDATESpecified { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string ENVELOPE_IDENTIFIER { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public bool INTERNETSALES { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public bool EARCHIVE { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=21)]
        public string INVOICESERIAL_REQUESTED { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public string EXPORT_GTB_REFNO { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public string EXPORT_GTB_GCB_TESCILNO { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public DateTime EXPORT_GTB_FIILI_IHRACAT_TARIHI { get; set; }
        
        [XmlIgnore()]
        public bool EXPORT_GTB_FIILI_IHRACAT_TARIHISpecified { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public string INVOICE_TYPE { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public string INVOICE_SEND_TYPE { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public string EARCHIVE_REPORT_UUID { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=28)]
        public DateTime EARCHIVE_REPORT_SENDDATE { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public string EARCHIVE_REPORT_STATUS { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public string EARCHIVE_REPORT_STATUSDESC { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public string CANCEL_EARCHIVE_REPORT_UUID { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=32)]
        public DateTime CANCEL_EARCHIVE_REPORT_SENDDATE { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public string CANCEL_EARCHIVE_REPORT_STATUSDESC { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public string CANCEL_EARCHIVE_REPORT_STATUS { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public string ERP_REFERENCE { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public string DIRECTION { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public string MOBILE { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public bool MARKED { get; set; }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class AmountType
    {
        [XmlAttribute()]
        public string currencyID { get; set; }
        
        [XmlText()]
        public decimal Value { get; set; }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://www.w3.org/2005/05/xmlmime")]
    public class base64Binary
    {
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string contentType { get; set; }
        
        [XmlText(DataType="base64Binary")]
        public byte[] Value { get; set; }
    }
    
    // The bodies of the operations no job calls: each carries the common REQUEST_HEADER only.
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class LogoutRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class LoadInvoiceRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class SendInvoiceRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class MarkInvoiceRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class GetUserListRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class GetUserListBinaryRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class CheckUserRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class GetInvoiceStatusRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class PrepareInvoiceResponseRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class SendInvoiceResponseRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class SendInvoiceResponseWithServerSignRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class GetEnvelopeRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class MarkEnvelopeRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class GetEnvelopeStatusRequest : REQUEST { }
    
    [XmlType(Namespace = "http://tempuri.org/")]
    public class getAppRespRequestType { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class CancelInvoiceRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class GetSessionInfoRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class EmailInvoiceRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class ArchiveInvoiceRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class CheckCounterRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class GetInvoiceSerialRequest : REQUEST { }
    
    [XmlType(AnonymousType=true, Namespace = "http://tempuri.org/")]
    public class GetInvoiceResponseDateRequest : REQUEST { }
}
