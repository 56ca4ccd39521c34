using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DealExtremeManager.Tests
{
    /// <summary>
    /// Opens the main window as the program does, with the browser engine stand-in, and drives it
    /// through its controls and handlers. Each dialog that opens is answered (OK unless an answer is
    /// queued) and its message recorded.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public readonly Interface Form;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, including inside the message loop of a
        /// modal ShowDialog; that is what lets AnswerDialogs close a dialog a handler is waiting
        /// on.
        /// </summary>
        readonly Timer _timer = new Timer { Interval = 50 };

        public FormDriver()
        {
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            Form = new Interface();
            Form.Show();
            Find<TabControl>("TabControl").SelectedIndex = 1;
            _timer.Tick += AnswerDialogs;
            _timer.Start();
        }

        public T Find<T>(string name) where T : Control
        {
            // Single throws unless exactly one control anywhere in the window's tree has that
            // name.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public ListView List => Find<ListView>("ListViewProducts");

        public string TotalShown => Form.Controls.OfType<ToolStrip>().Single().Items[0].Text;

        public void Call(string handler, object argument = null)
        {
            // Runs a private handler of Interface with the form as sender and EventArgs.Empty when
            // no argument is given. An unknown name leaves GetMethod null, so Invoke throws, and a
            // handler's own exception arrives wrapped in TargetInvocationException.
            typeof(Interface).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Form, new[] { Form, argument ?? EventArgs.Empty });
        }

        public void AddRow(string sku, string name, string quantity, string price)
        {
            // The seven cells follow Response.ToArray's order, with total, real price and date
            // left empty.
            List.Items.Add(new ListViewItem(new[] { sku, name, quantity, price, "", "", "" }));
        }

        public void Select(params int[] rows)
        {
            // Rows not listed are deselected, so exactly the given indices end up selected.
            foreach (ListViewItem item in List.Items)
                item.Selected = rows.Contains(item.Index);
        }

        public void Execute(int action)
        {
            Find<ComboBox>("ComboActions").SelectedIndex = action;
            Find<Button>("ButtonExecuteAction").PerformClick();
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
            {
                // A message box that has a private msgbox_text field is recorded by that text; any
                // other modal form is recorded by its Name.
                var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(text == null ? dialog.Name : (string)text.GetValue(dialog));
                // Setting DialogResult closes a modal form. Queued answers are used in the order
                // dialogs appear, then OK.
                dialog.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
            }
        }

        public void Dispose()
        {
            _timer.Dispose();
            // ToList copies OpenForms first, because disposing a form removes it from that
            // collection mid-loop.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }
    }

    /// <summary>
    /// Serves pages on a free port of this machine: a path gets the page given for it, others 404.
    /// </summary>
    sealed class PageServer : IDisposable
    {
        readonly HttpListener _listener = new HttpListener();
        public readonly string Root;

        public PageServer(IDictionary<string, string> pages)
        {
            // Binding port 0 lets the system choose a free port, which is read back and released
            // before HttpListener claims it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            _listener.Prefixes.Add(Root + "/");
            _listener.Start();
            _listener.BeginGetContext(Answer, pages);
        }

        void Answer(IAsyncResult result)
        {
            // Closing the listener in Dispose still runs the pending callback; it returns here
            // instead of calling EndGetContext.
            if (!_listener.IsListening)
                return;

            var pages = (IDictionary<string, string>)result.AsyncState;
            var context = _listener.EndGetContext(result);
            // The next request is awaited before this one is answered, so each callback re-arms
            // the listener without a loop.
            _listener.BeginGetContext(Answer, pages);

            string page;
            if (!pages.TryGetValue(context.Request.Url.AbsolutePath, out page))
                context.Response.StatusCode = 404;
            // A path missing from the dictionary leaves page null and gets a bare Not found page
            // with status 404.
            var body = Encoding.UTF8.GetBytes(page ?? "<html><head><title>Not found</title></head><body></body></html>");
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
