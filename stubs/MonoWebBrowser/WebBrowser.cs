// Stand-in for a browser engine (not available under Mono on Linux): Mono's WebBrowser control
// loads it when MONO_BROWSER_ENGINE=webkit (tools/kur.sh sets it). It renders no page and reaches
// no network: a page asked for is reported to the control as started and committed (never as
// finished) under the address a browser would use (http:// added when none is given), so the
// control's Url and Navigating/Navigated events tell which page was asked for, and it shows that address.
using System;
using System.Drawing;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        Control kontrol;
        string adres;

        public bool Load(IntPtr handle, int width, int height)
        {
            kontrol = Control.FromHandle(handle);
            if (kontrol != null)
                kontrol.Paint += (s, e) => e.Graphics.DrawString(adres == null ? "" : adres + "\n(sayfa yüklenmedi: tarayıcı motoru yok)",
                    kontrol.Font, Brushes.Black, 8, 8);
            return true;
        }

        public void Go(string url)
        {
            adres = url.Contains(":") ? url : "http://" + url;
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(adres, ""));
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(adres));
            kontrol?.Invalidate();
        }

        public void Go(string url, LoadFlags flags) { Go(url); }
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { kontrol?.Invalidate(); }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void ExecuteScript(string script) { }
        public bool Initialized => true;
        public IWindow Window => null;
        public IDocument Document => null;
        public bool Offline { get; set; } = true;
        public INavigation Navigation => this;

        public bool CanGoBack => false;
        public bool CanGoForward => false;
        public bool Back() { return false; }
        public bool Forward() { return false; }
        public void Home() { }
        public void Reload() { }
        public void Reload(ReloadOption option) { }
        public void Stop() { }
        public void Go(int index) { }
        public void Go(int index, bool relative) { }
        public int HistoryCount => adres == null ? 0 : 1;

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
    }
}
