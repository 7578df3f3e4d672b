// Stand-in for Saxon-HE's Saxon.Api (a library no package registry here serves): only the members
// UblToExcel's MainWindow.Invoice2Html calls. The work is handed to System.Xml.Xsl.XslCompiledTransform,
// so stylesheets are XSLT 1.0.
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;

namespace Saxon.Api
{
    public class Processor
    {
        public XsltCompiler NewXsltCompiler()
        {
            return new XsltCompiler();
        }

        public Serializer NewSerializer()
        {
            return new Serializer();
        }
    }

    public class XsltCompiler
    {
        /// <summary>Compiles the stylesheet read from the reader.</summary>
        public XsltExecutable Compile(TextReader input)
        {
            var transform = new XslCompiledTransform();
            using (var reader = XmlReader.Create(input, new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse }))
            {
                transform.Load(reader, new XsltSettings(true, false), new XmlUrlResolver());
            }
            return new XsltExecutable(transform);
        }
    }

    public class XsltExecutable
    {
        private readonly XslCompiledTransform transform;

        internal XsltExecutable(XslCompiledTransform transform)
        {
            this.transform = transform;
        }

        public XsltTransformer Load()
        {
            return new XsltTransformer(transform);
        }
    }

    public class XsltTransformer
    {
        private readonly XslCompiledTransform transform;
        private Stream input;
        private Uri baseUri;

        internal XsltTransformer(XslCompiledTransform transform)
        {
            this.transform = transform;
        }

        /// <summary>The source document, and the base URI its relative references resolve against.</summary>
        public void SetInputStream(Stream input, Uri baseUri)
        {
            this.input = input;
            this.baseUri = baseUri;
        }

        /// <summary>Transforms the source document into the serializer's writer.</summary>
        public void Run(Serializer destination)
        {
            using (var reader = XmlReader.Create(input, new XmlReaderSettings(), baseUri?.AbsoluteUri))
            {
                transform.Transform(reader, null, destination.OutputWriter);
            }
        }
    }

    public class Serializer
    {
        internal TextWriter OutputWriter { get; private set; }

        public void SetOutputWriter(TextWriter writer)
        {
            OutputWriter = writer;
        }
    }
}
