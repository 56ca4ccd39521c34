// Stand-in for the browser engine's document model (see WebBrowser.cs): a loaded page is a document
// with its URL and title, its whole text as the document element and its body as an element. No
// tree is built; every other member does nothing or returns a default.
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class Node : INode
    {
        public INode InsertBefore(INode newChild, INode refChild) => null;
        public INode ReplaceChild(INode newChild, INode oldChild) => null;
        public INode RemoveChild(INode child) => null;
        public INode AppendChild(INode child) => null;
        public void FireEvent(string eventName) { }
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public void AttachEventHandler(string eventName, Delegate handler) { }
        public void DetachEventHandler(string eventName, Delegate handler) { }

        public IAttributeCollection Attributes => null;
        public INodeList ChildNodes => null;
        public INode FirstChild => null;
        public INode LastChild => null;
        public string LocalName => null;
        public INode Next => null;
        public IDocument Owner => null;
        public INode Parent => null;
        public INode Previous => null;
        public virtual NodeType Type => NodeType.Element;
        public string Value { get; set; }
        public IntPtr AccessibleObject => IntPtr.Zero;

        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter,
            MouseLeave, MouseMove, MouseOver, MouseUp, OnFocus, OnBlur;
    }

    public class Document : Node, IDocument
    {
        public Document(string url, string html)
        {
            Url = url;
            DocumentElement = new Element(html);
            // A page without a body tag gives an empty Body here, where an HTML parser would
            // create a body element.
            Body = new Element(Regex.Match(html, "<body.*</body>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value);
            Title = WebUtility.HtmlDecode(Regex.Match(html, "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value);
        }

        public string Url { get; }
        public string Title { get; set; }
        public IElement Body { get; }
        public IElement DocumentElement { get; }
        public override NodeType Type => NodeType.Document;

        public IAttribute CreateAttribute(string name) => null;
        public IElement CreateElement(string tagName) => null;
        /// <summary>
        /// This always gives null here, unlike a DOM document, which returns the element carrying
        /// that id.
        /// </summary>
        public IElement GetElementById(string id) => null;
        public IElement GetElement(int x, int y) => null;
        public IElementCollection GetElementsByTagName(string name) => null;
        public void Write(string text) { }
        public string InvokeScript(string script) => null;

        public IElement Active => null;
        public string ActiveLinkColor { get; set; }
        public IElementCollection Anchors => null;
        public IElementCollection Applets => null;
        public string Background { get; set; }
        public string BackColor { get; set; }
        public string Charset { get; set; }
        public string Cookie { get; set; }
        public IDocumentType DocType => null;
        public string Domain => new Uri(Url).Host;
        public string ForeColor { get; set; }
        public IElementCollection Forms => null;
        public IElementCollection Images => null;
        public IDOMImplementation Implementation => null;
        public string LinkColor { get; set; }
        public IElementCollection Links => null;
        public IStylesheetList Stylesheets => null;
        public string VisitedLinkColor { get; set; }
        public IWindow Window => null;

        public event EventHandler LoadStopped;
    }

    public class Element : Node, IElement
    {
        public Element(string outerHtml)
        {
            OuterHTML = outerHtml;
            int start = outerHtml.IndexOf('>') + 1, end = outerHtml.LastIndexOf('<');
            // InnerHTML is cut from the text between the first '>' and the last '<' rather than
            // serialised from child nodes: "<body><p>x</p></body>" gives "<p>x</p>", and text with
            // no tags gives "".
            InnerHTML = end >= start ? outerHtml.Substring(start, end - start) : "";
        }

        public string InnerHTML { get; set; }
        public string OuterHTML { get; set; }

        public IElement AppendChild(IElement child) => null;
        public void Blur() { }
        public void Focus() { }
        public bool HasAttribute(string name) => false;
        public string GetAttribute(string name) => null;
        public IElementCollection GetElementsByTagName(string name) => null;
        public void ScrollIntoView(bool alignWithTop) { }
        public void SetAttribute(string name, string value) { }

        public IElementCollection All => null;
        public IElementCollection Children => null;
        public int ClientWidth => 0;
        public int ClientHeight => 0;
        public int ScrollHeight => 0;
        public int ScrollWidth => 0;
        public int ScrollLeft { get; set; }
        public int ScrollTop { get; set; }
        public int OffsetHeight => 0;
        public int OffsetWidth => 0;
        public int OffsetLeft => 0;
        public int OffsetTop => 0;
        public IElement OffsetParent => null;
        /// <summary>
        /// InnerText is not derived from the markup and stays null until set, unlike a DOM element,
        /// whose InnerText is its text content.
        /// </summary>
        public string InnerText { get; set; }
        public string OuterText { get; set; }
        public string Style { get; set; }
        public int TabIndex { get; set; }
        public string TagName => null;
        public bool Disabled { get; set; }
        public Stream ContentStream => null;
    }
}
