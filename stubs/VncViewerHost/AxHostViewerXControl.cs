// Stand-in for the ActiveX VNC viewer control: a plain Windows Forms control that opens the TCP
// connection to the VNC server, reads its RFB greeting and shows the session state as text. It
// draws no remote screen.
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace VncViewerHost
{
    public delegate void ConnectedEventHandler(IPAddress address);

    /// <summary>
    /// The viewer's connection state.
    /// </summary>
    public class VncViewerState
    {
        public bool Connected { get; internal set; }
    }

    public class AxHostViewerXControl : UserControl
    {
        private readonly Label _status = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private TcpClient _client;
        private string _session = "Not connected";
        private bool _viewOnly;
        private bool _stretch;

        public AxHostViewerXControl()
        {
            Controls.Add(_status);
            ShowState();
        }

        public event ConnectedEventHandler ConnectedEvent;

        public event EventHandler DisconnectedEvent;

        public VncViewerState VncViewer { get; } = new VncViewerState();

        /// <summary>
        /// Connects to the server and reads its protocol version line ("RFB 003.008"). A server
        /// that does not answer as VNC leaves the viewer disconnected.
        /// </summary>
        public void VncConnect(IPEndPoint endPoint, int width, int height)
        {
            VncDisconnect();
            try
            {
                var client = new TcpClient();
                if (!client.ConnectAsync(endPoint.Address, endPoint.Port).Wait(3000))
                {
                    throw new SocketException((int)SocketError.TimedOut);
                }

                client.ReceiveTimeout = 3000;
                var greeting = new byte[12];
                var read = client.GetStream().Read(greeting, 0, greeting.Length);
                var version = Encoding.ASCII.GetString(greeting, 0, read).Trim();
                if (!version.StartsWith("RFB "))
                {
                    client.Close();
                    throw new InvalidOperationException("no VNC server");
                }

                _client = client;
                VncViewer.Connected = true;
                _session = $"{endPoint} ({version}), {width} x {height}";
                ShowState();
                ConnectedEvent?.Invoke(endPoint.Address);
            }
            catch (Exception e)
            {
                _session = $"Connection to {endPoint} failed: {e.Message}";
                ShowState();
            }
        }

        public void VncDisconnect()
        {
            if (_client == null)
            {
                return;
            }

            _client.Close();
            _client = null;
            VncViewer.Connected = false;
            _session = "Not connected";
            ShowState();
            DisconnectedEvent?.Invoke(this, EventArgs.Empty);
        }

        public void SetViewOnlyMode(bool isViewOnly)
        {
            _viewOnly = isViewOnly;
            ShowState();
        }

        public void SetStretchMode(bool isAutoScale)
        {
            _stretch = isAutoScale;
            ShowState();
        }

        public void VncRefresh()
        {
            Invalidate(true);
        }

        /// <summary>
        /// The control as it is drawn now.
        /// </summary>
        public Bitmap VncScreenshot()
        {
            var bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            return bitmap;
        }

        private void ShowState()
        {
            _status.Text = $"VNC: {_session}{(_viewOnly ? ", view only" : "")}{(_stretch ? ", scaled" : "")}";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _client?.Close();
            }

            base.Dispose(disposing);
        }
    }
}
