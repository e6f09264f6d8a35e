// Stand-in for Aspose.Words, the maker's paid package, which this project does not use.
// Only the members DOCXMigrator calls: a Document reads the body paragraphs of a .docx through
// DocumentFormat.OpenXml into a real node tree and saves them as plain text, one paragraph a line.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using Aspose.Words.Drawing;

namespace Aspose.Words
{
    public enum SaveFormat { Pdf, Html, Text, Rtf, Xps, Mhtml, Emf, Epub, OpenXps, Jpeg, Gif, Bmp, Png, Tiff, Doc, Docx }

    public enum HeaderFooterType { HeaderPrimary, HeaderFirst, HeaderEven }

    public abstract class Node
    {
        protected Node(Document doc) { Document = doc; }

        public Document Document { get; private set; }

        public virtual Node Clone(bool isCloneChildren)
        {
            return (Node)MemberwiseClone();
        }
    }

    public abstract class CompositeNode : Node
    {
        private List<Node> children = new List<Node>();

        protected CompositeNode(Document doc) : base(doc) { }

        internal IEnumerable<Node> ChildNodes { get { return children; } }

        public Node AppendChild(Node newChild)
        {
            children.Add(newChild);
            return newChild;
        }

        public override Node Clone(bool isCloneChildren)
        {
            CompositeNode clone = (CompositeNode)base.Clone(isCloneChildren);
            clone.children = isCloneChildren ? children.Select(c => c.Clone(true)).ToList() : new List<Node>();
            return clone;
        }
    }

    public class Paragraph : CompositeNode
    {
        internal string Text = string.Empty;

        public Paragraph(Document doc) : base(doc) { }
    }

    public class HeaderFooter : CompositeNode
    {
        public HeaderFooter(Document doc, HeaderFooterType headerFooterType) : base(doc)
        {
            HeaderFooterType = headerFooterType;
        }

        public HeaderFooterType HeaderFooterType { get; private set; }
    }

    public class HeadersFooters
    {
        private readonly List<HeaderFooter> items = new List<HeaderFooter>();

        public HeaderFooter this[HeaderFooterType headerFooterType]
        {
            get { return items.FirstOrDefault(h => h.HeaderFooterType == headerFooterType); }
        }

        public void Add(HeaderFooter headerFooter)
        {
            items.Add(headerFooter);
        }
    }

    public class Section : CompositeNode
    {
        public Section(Document doc) : base(doc)
        {
            HeadersFooters = new HeadersFooters();
        }

        public HeadersFooters HeadersFooters { get; private set; }
    }

    public class Document : CompositeNode
    {
        public Document(string fileName) : base(null)
        {
            Section section = new Section(this);
            // Unlike Aspose.Words, which loads a whole document with its sections, headers,
            // footers, tables and formatting, this stub keeps only the inner text of each body
            // paragraph, nested ones included, all in one section with no headers or footers.
            using (WordprocessingDocument docx = WordprocessingDocument.Open(fileName, false))
            {
                foreach (var para in docx.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Paragraph>())
                    section.AppendChild(new Paragraph(this) { Text = para.InnerText });
            }
            AppendChild(section);
        }

        public IEnumerable<Section> Sections { get { return ChildNodes.OfType<Section>(); } }

        public void Save(string fileName, SaveFormat saveFormat)
        {
            // Aspose.Words also saves to formats such as PDF and HTML, while this stub writes
            // plain text only and throws for every other format.
            if (saveFormat != SaveFormat.Text)
                throw new NotSupportedException("Only SaveFormat.Text is supported: " + saveFormat);
            File.WriteAllLines(fileName, Sections.SelectMany(s => s.ChildNodes.OfType<Paragraph>()).Select(p => p.Text));
        }
    }
}

namespace Aspose.Words.Drawing
{
    public enum ShapeType { TextPlainText }
    public enum RelativeHorizontalPosition { Page }
    public enum RelativeVerticalPosition { Page }
    public enum WrapType { None }
    public enum VerticalAlignment { Center }
    public enum HorizontalAlignment { Center }

    public class TextPath
    {
        public string Text { get; set; }
        public string FontFamily { get; set; }
    }

    public class Fill
    {
        public Color Color { get; set; }
    }

    public class Shape : Node
    {
        /// <summary>
        /// The shapeType argument is ignored here, whereas Aspose.Words creates a shape of the
        /// given type.
        /// </summary>
        public Shape(Document doc, ShapeType shapeType) : base(doc)
        {
            TextPath = new TextPath();
            Fill = new Fill();
        }

        public string Name { get; set; }
        public TextPath TextPath { get; private set; }
        public Fill Fill { get; private set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Rotation { get; set; }
        public Color StrokeColor { get; set; }
        public RelativeHorizontalPosition RelativeHorizontalPosition { get; set; }
        public RelativeVerticalPosition RelativeVerticalPosition { get; set; }
        public WrapType WrapType { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
    }
}
