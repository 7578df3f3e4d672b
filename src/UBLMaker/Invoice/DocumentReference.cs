using System;
using UBLMaker.Invoice21;

namespace UBLMaker.Invoice
{
    /// <summary>
    /// A reference to another document (a despatch note, an e-archive note...) as a UBL
    /// DocumentReferenceType.
    /// </summary>
    public class DocumentReference
    {
        public string ID { get; set; }
        public DateTime IssueDate { get; set; }
        public string DocTypeCode { get; set; }
        public string DocType { get; set; }

        /// <summary>
        /// Built again on each read; a blank type code or type leaves that element off.
        /// </summary>
        public DocumentReferenceType DocumentRefType => new DocumentReferenceType
        {
            ID = new() { Value = ID },
            IssueDate = new() { Value = IssueDate },
            DocumentTypeCode = string.IsNullOrWhiteSpace(DocTypeCode) ? null : new() { Value = DocTypeCode },
            DocumentType = string.IsNullOrWhiteSpace(DocType) ? null : new() { Value = DocType }
        };
    }
}
