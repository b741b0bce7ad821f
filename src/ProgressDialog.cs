/*
 * Shows a ProgressForm modally on a separate STA background thread, leaving the caller free. Show
 * waits for the form's first activation, and then Message, Close and Dispose marshal their work
 * onto that thread through Invoke.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Online_RenveLin
{
    public class ProgressDialog : IDisposable
    {
        private volatile ProgressForm _form;

        private ManualResetEvent _startEvent;

        /// <summary>
        /// Makes Show do nothing after its first call.
        /// </summary>
        private bool _showed;

        private Thread _thread;

        private volatile string _message;

        public ProgressDialog()
        {
            _showed = false;
            _message = "";
        }

        private void Run()
        {
            // The form is created on this thread, so its messages are pumped by its own ShowDialog
            // loop.
            using (_form = new ProgressForm())
            {
                _form.Activated += _form_Activated;
                _form.ShowDialog();
            }
        }

        private void SetMessage()
        {
            if ((_form != null) && !_form.IsDisposed)
            {
                _form.ProgMessage = _message;
            }
        }

        public string Message { set{
                _message = value;
                if (_form != null)
                {
                    // Invoke blocks until SetMessage runs on the form's thread, and the text
                    // travels through _message because MethodInvoker takes no arguments.
                    _form.Invoke(new MethodInvoker(SetMessage));
                }
            }
        }

        public void Show()
        {
            if (_showed)
            {
                return;
            }

            _showed = true;

            _startEvent = new ManualResetEvent(false);

            _thread = new Thread(Run);
            _thread.IsBackground = true;
            _thread.SetApartmentState(ApartmentState.STA);

            _thread.Start();
            // Waits for _form_Activated, so _form is assigned and can take Invoke calls once Show
            // returns.
            _startEvent.WaitOne();
        }

        public void Close()
        {
            if (_form != null)
            {
                _form.Invoke(new MethodInvoker(_form.Close));
                // Waits until Run has left ShowDialog and disposed the form, so a later Dispose
                // finds it disposed.
                _thread.Join();
            }
        }

        public void Dispose()
        {
            if ((_form != null) && !_form.IsDisposed)
            {
                _form.Invoke(new MethodInvoker(_form.Dispose));
            }
        }

        public void _form_Activated(object sender, EventArgs e)
        {
            // Unsubscribing stops later activations from setting the event again.
            _form.Activated -= _form_Activated;
            _startEvent.Set();
        }
    }
}
