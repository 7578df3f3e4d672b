using System;
using System.Text;

namespace UBLMaker.Invoice
{
    /// <summary>
    /// The document's design (an XSLT) as an additional document reference: the design text,
    /// UTF-8 encoded, travels base64 in Attachment/EmbeddedDocumentBinaryObject with mimeCode
    /// application/xml, where viewers look for it.
    /// </summary>
    public class ReceiptDesign
    {
        public string Design { get; set; }

        public ReceiptDesign(string design)
        {
            Design = design;
        }

        public byte[] Content => Encoding.UTF8.GetBytes(Design);

        /// <summary>
        /// The invoice's reference; built again on each read, with a fresh ID and today's date.
        /// </summary>
        public Invoice21.DocumentReferenceType DocumentReference => new()
        {
            ID = new() { Value = Guid.NewGuid().ToString() },
            IssueDate = new() { Value = DateTime.Today },
            DocumentType = new() { Value = "XSLT" },
            Attachment = new()
            {
                EmbeddedDocumentBinaryObject = new()
                {
                    mimeCode = "application/xml",
                    encodingCode = "Base64",
                    characterSetCode = "UTF-8",
                    filename = "design.xslt",
                    Value = Content
                }
            }
        };

        /// <summary>
        /// The same reference for a credit note and for a despatch advice.
        /// </summary>
        public CreditNote.DocumentReferenceType DocumentReferenceNote => new() { ID = new() { Value = Guid.NewGuid().ToString() }, IssueDate = new() { Value = DateTime.Today }, DocumentType = new() { Value = "XSLT" },
            Attachment = new() { EmbeddedDocumentBinaryObject = new() { mimeCode = "application/xml", encodingCode = "Base64", characterSetCode = "UTF-8", filename = "design.xslt", Value = Content } } };
        public DespatchAdvice21.DocumentReferenceType DocumentReferenceWay => new() { ID = new() { Value = Guid.NewGuid().ToString() }, IssueDate = new() { Value = DateTime.Today }, DocumentType = new() { Value = "XSLT" },
            Attachment = new() { EmbeddedDocumentBinaryObject = new() { mimeCode = "application/xml", encodingCode = "Base64", characterSetCode = "UTF-8", filename = "design.xslt", Value = Content } } };
    }
}
