namespace Brilavik.EArsiv {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://earsiv.efatura.gov.tr")]
    public class faturaType {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string faturaNo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public faturaTypeGonderimSekli gonderimSekli { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string dosyaAdi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ozetDeger { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime duzenlenmeTarihi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=5)]
        public System.DateTime duzenlenmeZamani { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal toplamTutar { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal odenecekTutar { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public faturaTypeParaBirimi paraBirimi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public faturaTypeVergiBilgisi vergiBilgisi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public aliciType aliciBilgileri { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public faturaTypeInternetSatisBilgi internetSatisBilgi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public faturaTypeYnOkcFisBilgisi ynOkcFisBilgisi { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://earsiv.efatura.gov.tr")]
    public class faturaTypeYnOkcFisBilgisi {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string okcSeriNo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string zNo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string fisNo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime fisTarih { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://earsiv.efatura.gov.tr")]
    public class faturaIptalType {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string faturaNo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime iptalTarihi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal toplamTutar { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://earsiv.efatura.gov.tr")]
    public class faturaTypeInternetSatisBilgi {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string webAdresi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string odemeSekli { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string odemeAracisiAdi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime odemeTarihi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public faturaTypeInternetSatisBilgiGonderiBilgileri gonderiBilgileri { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://earsiv.efatura.gov.tr")]
    public class faturaTypeInternetSatisBilgiGonderiBilgileri {

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime gonderimTarihi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public kisiType gonderiTasiyan { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://earsiv.efatura.gov.tr")]
    public class faturaTypeVergiBilgisi {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal vergilerToplami { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("vergi", Order=1)]
        public faturaTypeVergiBilgisiVergi[] vergi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("tevkifat", Order=2)]
        public faturaTypeVergiBilgisiTevkifat[] tevkifat { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://earsiv.efatura.gov.tr")]
    public class faturaTypeVergiBilgisiVergi {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal matrah { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public faturaTypeVergiBilgisiVergiVergiKodu vergiKodu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal vergiTutari { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int vergiOrani { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://earsiv.efatura.gov.tr")]
    public class faturaTypeVergiBilgisiTevkifat {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public faturaTypeVergiBilgisiTevkifatTevkifatKodu tevkifatKodu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal tevkifatTutari { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal tevkifatOrani { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/01903/v1.3.2#")]
    public class EncapsulatedPKIDataType {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Id { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Encoding { get; set; }

        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.i2i.com/ei/wsdl/archive")]
    public class GenericReadResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("GEN_ARCHIVE_DOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public BrilavikCommon.base64Binary[] GEN_ARCHIVE_DOC { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public BrilavikCommon.REQUEST_ERRORType ERROR_TYPE { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.i2i.com/ei/wsdl/archive")]
    public class GenericReadRequestDOCUMENT {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string DONEM { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string DOC_NAME { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public DOC_TYPE DOC_TYPE { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string SUBE_NO { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.i2i.com/ei/common")]
    public class FIND_KEYType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public System.DateTime DATETIME { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DATETIMESpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public FIND_KEYTypeVISIBILITY_TYPE VISIBILITY_TYPE { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VISIBILITY_TYPESpecified { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.i2i.com/ei/common")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FILESETType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FILEType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ENTITYType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(COMMENTSETType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(COMMENTType))]
    public class ENTITYBaseType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string EL_ACTION { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public VALIDITY_PERIODType VALIDITY_PERIOD { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public BrilavikCommon.CHANGE_INFOType CHANGE_INFO { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string ACCESS_CONTROL_INFO { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.i2i.com/ei/common")]
    public class ENTITYType : ENTITYBaseType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public FILESETType FILESET { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public COMMENTSETType COMMENTSET { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.i2i.com/ei/common")]
    public class FILESETType : ENTITYBaseType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public long FILE_SET_ID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("FILE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public FILEType[] FILE { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.i2i.com/ei/common")]
    public class FILEType : ENTITYBaseType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public FILETypeCREATE_USER_INFO CREATE_USER_INFO { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string FILENAME { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string FILETYPE { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string OPERATION_CODE { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public object CONTENT { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public long INTL_TXN_ID { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INTL_TXN_IDSpecified { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.i2i.com/ei/common")]
    public class FILETypeCREATE_USER_INFO {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string FIRST_NAME { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string LAST_NAME { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.i2i.com/ei/wsdl/archive")]
    public class GenericReadRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public BrilavikCommon.REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("DOCUMENT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public GenericReadRequestDOCUMENT[] DOCUMENT { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    public partial class EFaturaArchivePortClient : System.ServiceModel.ClientBase<EFaturaArchivePort>, EFaturaArchivePort {

        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EFaturaArchivePortClient"/> class.
        /// </summary>
        public EFaturaArchivePortClient() : 
                base(EFaturaArchivePortClient.GetDefaultBinding(), EFaturaArchivePortClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.EFaturaArchivePort.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WriteToArchiveResponse> Brilavik.EArsiv.EFaturaArchivePort.WriteToArchiveAsync(WriteToArchiveRequest request) {
            return base.Channel.WriteToArchiveAsync(request);
        }
        
        public System.Threading.Tasks.Task<WriteToArchiveResponse> WriteToArchiveAsync(ArchiveInvoiceWriteRequest ArchiveInvoiceWriteRequest) {
            WriteToArchiveRequest inValue = new WriteToArchiveRequest();
            inValue.ArchiveInvoiceWriteRequest = ArchiveInvoiceWriteRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).WriteToArchiveAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ArchiveGenericDocumentResponse1> Brilavik.EArsiv.EFaturaArchivePort.ArchiveGenericDocumentAsync(ArchiveGenericDocumentRequest1 request) {
            return base.Channel.ArchiveGenericDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<ArchiveGenericDocumentResponse1> ArchiveGenericDocumentAsync(ArchiveGenericDocumentRequest ArchiveGenericDocumentRequest) {
            ArchiveGenericDocumentRequest1 inValue = new ArchiveGenericDocumentRequest1();
            inValue.ArchiveGenericDocumentRequest = ArchiveGenericDocumentRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).ArchiveGenericDocumentAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetGenericArchiveByPeriodResponse1> Brilavik.EArsiv.EFaturaArchivePort.GetGenericArchiveByPeriodAsync(GetGenericArchiveByPeriodRequest1 request) {
            return base.Channel.GetGenericArchiveByPeriodAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetGenericArchiveByPeriodResponse1> GetGenericArchiveByPeriodAsync(GetGenericArchiveByPeriodRequest GetGenericArchiveByPeriodRequest) {
            GetGenericArchiveByPeriodRequest1 inValue = new GetGenericArchiveByPeriodRequest1();
            inValue.GetGenericArchiveByPeriodRequest = GetGenericArchiveByPeriodRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).GetGenericArchiveByPeriodAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetGenericArchiveStatusResponse1> Brilavik.EArsiv.EFaturaArchivePort.GetGenericArchiveStatusAsync(GetGenericArchiveStatusRequest1 request) {
            return base.Channel.GetGenericArchiveStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetGenericArchiveStatusResponse1> GetGenericArchiveStatusAsync(GetGenericArchiveStatusRequest GetGenericArchiveStatusRequest) {
            GetGenericArchiveStatusRequest1 inValue = new GetGenericArchiveStatusRequest1();
            inValue.GetGenericArchiveStatusRequest = GetGenericArchiveStatusRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).GetGenericArchiveStatusAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadFromArchiveResponse> Brilavik.EArsiv.EFaturaArchivePort.ReadFromArchiveAsync(ReadFromArchiveRequest request) {
            return base.Channel.ReadFromArchiveAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadFromArchiveResponse> ReadFromArchiveAsync(ArchiveInvoiceReadRequest ArchiveInvoiceReadRequest) {
            ReadFromArchiveRequest inValue = new ReadFromArchiveRequest();
            inValue.ArchiveInvoiceReadRequest = ArchiveInvoiceReadRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).ReadFromArchiveAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CopyToArchiveResponse> Brilavik.EArsiv.EFaturaArchivePort.CopyToArchiveAsync(CopyToArchiveRequest request) {
            return base.Channel.CopyToArchiveAsync(request);
        }
        
        public System.Threading.Tasks.Task<CopyToArchiveResponse> CopyToArchiveAsync(ArchiveInvoiceCopyRequest ArchiveInvoiceCopyRequest) {
            CopyToArchiveRequest inValue = new CopyToArchiveRequest();
            inValue.ArchiveInvoiceCopyRequest = ArchiveInvoiceCopyRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).CopyToArchiveAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GenericReadResponse1> Brilavik.EArsiv.EFaturaArchivePort.GenericReadAsync(GenericReadRequest1 request) {
            return base.Channel.GenericReadAsync(request);
        }
        
        public System.Threading.Tasks.Task<GenericReadResponse1> GenericReadAsync(GenericReadRequest GenericReadRequest) {
            GenericReadRequest1 inValue = new GenericReadRequest1();
            inValue.GenericReadRequest = GenericReadRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).GenericReadAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WriteToArchiveExtendedResponse> Brilavik.EArsiv.EFaturaArchivePort.WriteToArchiveExtendedAsync(WriteToArchiveExtendedRequest request) {
            return base.Channel.WriteToArchiveExtendedAsync(request);
        }
        
        public System.Threading.Tasks.Task<WriteToArchiveExtendedResponse> WriteToArchiveExtendedAsync(ArchiveInvoiceExtendedRequest ArchiveInvoiceExtendedRequest) {
            WriteToArchiveExtendedRequest inValue = new WriteToArchiveExtendedRequest();
            inValue.ArchiveInvoiceExtendedRequest = ArchiveInvoiceExtendedRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).WriteToArchiveExtendedAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ArchiveGetInvoiceInfoResponse1> Brilavik.EArsiv.EFaturaArchivePort.ArchiveGetInvoiceInfoAsync(ArchiveGetInvoiceInfoRequest1 request) {
            return base.Channel.ArchiveGetInvoiceInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ArchiveGetInvoiceInfoResponse1> ArchiveGetInvoiceInfoAsync(ArchiveGetInvoiceInfoRequest ArchiveGetInvoiceInfoRequest) {
            ArchiveGetInvoiceInfoRequest1 inValue = new ArchiveGetInvoiceInfoRequest1();
            inValue.ArchiveGetInvoiceInfoRequest = ArchiveGetInvoiceInfoRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).ArchiveGetInvoiceInfoAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadEArchiveReportResponse1> Brilavik.EArsiv.EFaturaArchivePort.ReadEArchiveReportAsync(ReadEArchiveReportRequest1 request) {
            return base.Channel.ReadEArchiveReportAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadEArchiveReportResponse1> ReadEArchiveReportAsync(ReadEArchiveReportRequest ReadEArchiveReportRequest) {
            ReadEArchiveReportRequest1 inValue = new ReadEArchiveReportRequest1();
            inValue.ReadEArchiveReportRequest = ReadEArchiveReportRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).ReadEArchiveReportAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CancelEArchiveInvoiceResponse1> Brilavik.EArsiv.EFaturaArchivePort.CancelEArchiveInvoiceAsync(CancelEArchiveInvoiceRequest1 request) {
            return base.Channel.CancelEArchiveInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<CancelEArchiveInvoiceResponse1> CancelEArchiveInvoiceAsync(CancelEArchiveInvoiceRequest CancelEArchiveInvoiceRequest) {
            CancelEArchiveInvoiceRequest1 inValue = new CancelEArchiveInvoiceRequest1();
            inValue.CancelEArchiveInvoiceRequest = CancelEArchiveInvoiceRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).CancelEArchiveInvoiceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEArchiveReportResponse1> Brilavik.EArsiv.EFaturaArchivePort.GetEArchiveReportAsync(GetEArchiveReportRequest1 request) {
            return base.Channel.GetEArchiveReportAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEArchiveReportResponse1> GetEArchiveReportAsync(GetEArchiveReportRequest GetEArchiveReportRequest) {
            GetEArchiveReportRequest1 inValue = new GetEArchiveReportRequest1();
            inValue.GetEArchiveReportRequest = GetEArchiveReportRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).GetEArchiveReportAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEArchiveInvoiceResponse1> Brilavik.EArsiv.EFaturaArchivePort.GetEArchiveInvoiceAsync(GetEArchiveInvoiceRequest1 request) {
            return base.Channel.GetEArchiveInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEArchiveInvoiceResponse1> GetEArchiveInvoiceAsync(GetEArchiveInvoiceRequest GetEArchiveInvoiceRequest) {
            GetEArchiveInvoiceRequest1 inValue = new GetEArchiveInvoiceRequest1();
            inValue.GetEArchiveInvoiceRequest = GetEArchiveInvoiceRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).GetEArchiveInvoiceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEArchiveInvoiceStatusResponse1> Brilavik.EArsiv.EFaturaArchivePort.GetEArchiveInvoiceStatusAsync(GetEArchiveInvoiceStatusRequest1 request) {
            return base.Channel.GetEArchiveInvoiceStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEArchiveInvoiceStatusResponse1> GetEArchiveInvoiceStatusAsync(GetEArchiveInvoiceStatusRequest GetEArchiveInvoiceStatusRequest) {
            GetEArchiveInvoiceStatusRequest1 inValue = new GetEArchiveInvoiceStatusRequest1();
            inValue.GetEArchiveInvoiceStatusRequest = GetEArchiveInvoiceStatusRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).GetEArchiveInvoiceStatusAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CancelEDefterResponse1> Brilavik.EArsiv.EFaturaArchivePort.CancelEDefterAsync(CancelEDefterRequest1 request) {
            return base.Channel.CancelEDefterAsync(request);
        }
        
        public System.Threading.Tasks.Task<CancelEDefterResponse1> CancelEDefterAsync(CancelEDefterRequest CancelEDefterRequest) {
            CancelEDefterRequest1 inValue = new CancelEDefterRequest1();
            inValue.CancelEDefterRequest = CancelEDefterRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).CancelEDefterAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEmailEarchiveInvoiceResponse1> Brilavik.EArsiv.EFaturaArchivePort.GetEmailEarchiveInvoiceAsync(GetEmailEarchiveInvoiceRequest1 request) {
            return base.Channel.GetEmailEarchiveInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEmailEarchiveInvoiceResponse1> GetEmailEarchiveInvoiceAsync(GetEmailEarchiveInvoiceRequest GetEmailEarchiveInvoiceRequest) {
            GetEmailEarchiveInvoiceRequest1 inValue = new GetEmailEarchiveInvoiceRequest1();
            inValue.GetEmailEarchiveInvoiceRequest = GetEmailEarchiveInvoiceRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).GetEmailEarchiveInvoiceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendSmsEarchiveInvoiceResponse1> Brilavik.EArsiv.EFaturaArchivePort.SendSmsEarchiveInvoiceAsync(SendSmsEarchiveInvoiceRequest1 request) {
            return base.Channel.SendSmsEarchiveInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendSmsEarchiveInvoiceResponse1> SendSmsEarchiveInvoiceAsync(SendSmsEarchiveInvoiceRequest SendSmsEarchiveInvoiceRequest) {
            SendSmsEarchiveInvoiceRequest1 inValue = new SendSmsEarchiveInvoiceRequest1();
            inValue.SendSmsEarchiveInvoiceRequest = SendSmsEarchiveInvoiceRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).SendSmsEarchiveInvoiceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEArchiveInvoiceListResponse1> Brilavik.EArsiv.EFaturaArchivePort.GetEArchiveInvoiceListAsync(GetEArchiveInvoiceListRequest1 request) {
            return base.Channel.GetEArchiveInvoiceListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEArchiveInvoiceListResponse1> GetEArchiveInvoiceListAsync(GetEArchiveInvoiceListRequest GetEArchiveInvoiceListRequest) {
            GetEArchiveInvoiceListRequest1 inValue = new GetEArchiveInvoiceListRequest1();
            inValue.GetEArchiveInvoiceListRequest = GetEArchiveInvoiceListRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).GetEArchiveInvoiceListAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarkEArchiveInvoiceResponse1> Brilavik.EArsiv.EFaturaArchivePort.MarkEArchiveInvoiceAsync(MarkEArchiveInvoiceRequest1 request) {
            return base.Channel.MarkEArchiveInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarkEArchiveInvoiceResponse1> MarkEArchiveInvoiceAsync(MarkEArchiveInvoiceRequest MarkEArchiveInvoiceRequest) {
            MarkEArchiveInvoiceRequest1 inValue = new MarkEArchiveInvoiceRequest1();
            inValue.MarkEArchiveInvoiceRequest = MarkEArchiveInvoiceRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).MarkEArchiveInvoiceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EArchiveInvoiceCountResponse1> Brilavik.EArsiv.EFaturaArchivePort.EArchiveInvoiceCountAsync(EArchiveInvoiceCountRequest1 request) {
            return base.Channel.EArchiveInvoiceCountAsync(request);
        }
        
        public System.Threading.Tasks.Task<EArchiveInvoiceCountResponse1> EArchiveInvoiceCountAsync(EArchiveInvoiceCountRequest EArchiveInvoiceCountRequest) {
            EArchiveInvoiceCountRequest1 inValue = new EArchiveInvoiceCountRequest1();
            inValue.EArchiveInvoiceCountRequest = EArchiveInvoiceCountRequest;
            return ((Brilavik.EArsiv.EFaturaArchivePort)(this)).EArchiveInvoiceCountAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        public enum EndpointConfiguration {
            
            EFaturaArchivePort,
        }
    }
}
