/*
 * Holds brightness and contrast as percentages, defaulting to 50 and 30, and sends them to the
 * display device divided by 100.
 */
using Sellaza.Device.Coousb.Device;
using Sellaza.OledPbMenu.Interfaces;
using Sellaza.OledPbMenu.SysConfigInterface;

namespace Sellaza.PBDisplay.Providers
{
    public class DisplaySettingProvider : IDisplaySettings
    {
        private DisplayDevice Device
        {
            get;
            set;
        }

        public float Brightness
        {
            get;
            set;
        } = 50.0f;

        public float Contrast
        {
            get;
            set;
        } = 30.0f;

        public DisplaySettingProvider(DisplayDevice device)
        {
            Device = device;
        }

        /// <summary>
        /// Always returns true. For example, Brightness 50 and Contrast 30 are sent as 0.5 and 0.3.
        /// </summary>
        public bool SetDisplaySettings()
        {
            Device.SetDisplaySettings(Brightness / 100, Contrast / 100);
            return true;
        }
    }
}
