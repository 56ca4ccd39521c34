// Stand-in for a browser engine (the assembly mono-webkit, loaded by Mono's WebBrowser control when
// MONO_BROWSER_ENGINE=webkit). It fetches pages with WebClient, so http_proxy applies, keeps a
// history, hands the page to the control as a document, and shows a plain view: a list with the
// page's title and its links, where a double-click follows a link. It renders nothing else.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        readonly List<string> _history = new List<string>();
        readonly List<string> _links = new List<string>();
        int _current = -1;
        Document _document;
        ListBox _view;

        public bool Initialized { get; private set; }
        public IWindow Window => null;
        public IDocument Document => _document;
        public bool Offline { get; set; }
        public INavigation Navigation => this;

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown,
            MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event Mono.WebBrowser.ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;

        /// <summary>
        /// Width and height are ignored, and a list box fills the host instead of a rendered page.
        /// If the handle is not a Windows Forms control, nothing is shown, yet Load still reports
        /// success.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height)
        {
            var host = Control.FromHandle(handle);
            if (host != null)
            {
                _view = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
                _view.DoubleClick += (sender, e) => FollowLink(_view.SelectedIndex - 1);
                host.Controls.Add(_view);
            }

            Initialized = true;
            return true;
        }

        void FollowLink(int index)
        {
            if (index >= 0 && index < _links.Count)
                Go(new Uri(new Uri(_document.Url), _links[index]).AbsoluteUri);
        }

        // Loads a page and hands it to the control. A page that can't be fetched becomes an error
        // page, and the same events still come.
        void Open(string url)
        {
            var started = new LoadStartedEventArgs(url, null);
            LoadStarted?.Invoke(this, started);
            if (started.Cancel)
                return;

            // The fetch and every event run synchronously inside Go, Back, Forward or Reload, so
            // LoadFinished has fired before the call returns, where a real engine loads in the
            // background.
            _document = new Document(url, Fetch(url));
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(url));
            Show();
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
        }

        static string Fetch(string url)
        {
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                    return client.DownloadString(url);
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (var reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                    return reader.ReadToEnd();
            }
            catch (System.Exception ex)
            {
                return "<html><head><title>Page not available</title></head><body><p>" +
                       WebUtility.HtmlEncode(url + ": " + ex.Message) + "</p></body></html>";
            }
        }

        void Show()
        {
            _links.Clear();
            if (_view == null)
                return;

            _view.Items.Clear();
            _view.Items.Add(_document.Title);
            foreach (Match link in Regex.Matches(_document.DocumentElement.OuterHTML,
                         "<a\\s[^>]*href=\"([^\"]*)\"[^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                _links.Add(WebUtility.HtmlDecode(link.Groups[1].Value));
                _view.Items.Add("    " + WebUtility.HtmlDecode(Regex.Replace(link.Groups[2].Value, "<[^>]*>", "")));
            }
        }

        // Navigation, over the history of this browser.
        public bool CanGoBack => _current > 0;
        public bool CanGoForward => _current < _history.Count - 1;
        public int HistoryCount => _history.Count;

        public void Go(string url)
        {
            url = new Uri(url).AbsoluteUri;
            _history.RemoveRange(_current + 1, _history.Count - _current - 1);
            _history.Add(url);
            _current = _history.Count - 1;
            Open(url);
        }

        public void Go(string url, LoadFlags flags) => Go(url);

        public bool Back()
        {
            if (!CanGoBack)
                return false;
            Open(_history[--_current]);
            return true;
        }

        public bool Forward()
        {
            if (!CanGoForward)
                return false;
            Open(_history[++_current]);
            return true;
        }

        public void Reload()
        {
            if (_current >= 0)
                Open(_history[_current]);
        }

        public void Reload(ReloadOption option) => Reload();
        /// <summary>
        /// Home, Stop and the offset forms of Go do nothing here, while a real engine goes to its
        /// home page, cancels a load or moves through its history.
        /// </summary>
        public void Home() { }
        public void Stop() { }
        public void Go(int offset) { }
        public void Go(int offset, bool relative) { }

        // What the engine does not do.
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void ExecuteScript(string script) { }
    }
}
