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
        /// <summary>Resolves the URIs that stylesheets name, while compiling and while running.</summary>
        public XmlResolver XmlResolver { get; set; } = new XmlUrlResolver();

        public XsltCompiler NewXsltCompiler()
        {
            return new XsltCompiler(this);
        }

        public Serializer NewSerializer()
        {
            return new Serializer();
        }
    }

    public class XsltCompiler
    {
        private readonly Processor processor;

        internal XsltCompiler(Processor processor)
        {
            this.processor = processor;
        }

        /// <summary>Compiles the stylesheet read from the reader.</summary>
        public XsltExecutable Compile(TextReader input)
        {
            var transform = new XslCompiledTransform();
            using (var reader = XmlReader.Create(input, new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse }))
            {
                transform.Load(reader, new XsltSettings(true, false), processor.XmlResolver);
            }
            return new XsltExecutable(transform, processor.XmlResolver);
        }
    }

    public class XsltExecutable
    {
        private readonly XslCompiledTransform transform;
        private readonly XmlResolver resolver;

        internal XsltExecutable(XslCompiledTransform transform, XmlResolver resolver)
        {
            this.transform = transform;
            this.resolver = resolver;
        }

        public XsltTransformer Load()
        {
            return new XsltTransformer(transform, resolver);
        }
    }

    public class XsltTransformer
    {
        private readonly XslCompiledTransform transform;
        private readonly XmlResolver resolver;
        private Stream input;
        private Uri baseUri;

        internal XsltTransformer(XslCompiledTransform transform, XmlResolver resolver)
        {
            this.transform = transform;
            this.resolver = resolver;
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
            using (var writer = XmlWriter.Create(destination.OutputWriter, transform.OutputSettings))
            {
                // document() calls resolve through the processor's resolver.
                transform.Transform(reader, null, writer, resolver);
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
