// A stand-in for the USB front-panel device (OLED panel with a knob and four keys): no USB here.
// It raises the panel's events when told to and keeps what was last drawn and set.
using System;
using System.Drawing;

namespace Sellaza.Device.Coousb.Device
{
    public enum ConnectionState
    {
        Closed,
        Opened,
    }

    public class ConnectionStateEventArgs : EventArgs
    {
        public ConnectionStateEventArgs(ConnectionState state)
        {
            State = state;
        }

        public ConnectionState State { get; }
    }

    public class DisplayDevice
    {
        public event EventHandler<ConnectionStateEventArgs> ConnectionChanged;
        public event Action Pressed;
        public event Action<int> Turned;
        public event Action<int> KeyPress;

        /// <summary>
        /// 2 is the 256x64 panel; any other value the 200x64 one.
        /// </summary>
        public int DisplayType { get; set; } = 1;

        /// <summary>
        /// A copy of the last bitmap drawn; the caller may dispose its own.
        /// </summary>
        public Bitmap LastDrawn { get; private set; }

        public ushort LedOn { get; private set; }

        public float Brightness { get; private set; }

        public void Start()
        {
        }

        public void DrawOnScreen(Bitmap bitmap)
        {
            LastDrawn?.Dispose();
            LastDrawn = new Bitmap(bitmap);
        }

        public void SetDisplayLedOn(ushort led)
        {
            LedOn = led;
        }

        public void SetDisplaySettings(float brightness, float contrast)
        {
            Brightness = brightness;
        }

        // What the panel reports: a connection change, a knob press, a knob turn, a key.
        public void ChangeConnection(ConnectionState state) => ConnectionChanged?.Invoke(this, new ConnectionStateEventArgs(state));

        public void Press() => Pressed?.Invoke();

        public void Turn(int delta) => Turned?.Invoke(delta);

        public void PressKey(int index) => KeyPress?.Invoke(index);
    }
}
