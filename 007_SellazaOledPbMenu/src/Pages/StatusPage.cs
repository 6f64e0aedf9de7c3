/*
 * Draws a read-only status screen of labels, in two columns, into a bitmap. Label values are
 * filled from the system config provider on every paint. Network addresses, host name, output
 * resolutions or mosaic state, and disk size each go into fixed label slots. Left and right
 * navigation do nothing, and a press is handed to the supplied handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sellaza.Core.Models;
using Sellaza.OledPbMenu.Constants;
using Sellaza.OledPbMenu.Controls;
using Sellaza.OledPbMenu.Interfaces;
using Sellaza.OledPbMenu.LayoutSpec;
using Sellaza.OledPbMenu.SysConfigInterface;

namespace Sellaza.OledPbMenu.Pages
{
    public class StatusPage : IPage
    {
        private readonly StatusPageLayoutSpec _spec;
        private readonly Func<bool> _pressHandler;
        private readonly PbLabel[] _pbLabel;
        private readonly ISystemConfigProvider _provider;
        internal PbLabel[] Labels { get; set; }
        public bool IsHandled { get; set; }
        public int FocusIndex { get; set; }

        public StatusPage()
        {
        }

        public StatusPage(ISystemConfigProvider provider, int screenMode, string[] pairs, Func<bool> pressHandler)
        {
            _provider = provider;
            // Makes one label per string in pairs. Paint and GetStatusFieldValues use slots up to
            // 9, so they expect at least ten.
            _pbLabel = new PbLabel[pairs.Length];
            for (int i = 0;i<pairs.Length;i++)
            {
                _pbLabel[i] = new PbLabel(pairs[i]);
            }
             
            _pressHandler = pressHandler;
            _spec = new StatusPageLayoutSpec(screenMode);
        }

        public StatusPage(int screenMode, PbLabel[] textLabels, Func<bool> pressHandler)
        {
            Labels = textLabels;
            _pressHandler = pressHandler;
            _spec = new StatusPageLayoutSpec(screenMode);
        }

        public Bitmap Paint()
        {
            var buffer = new Bitmap(_spec.ScreenWidth, _spec.ScreenHeight);
            var pen = new Pen(Color.White, 1);
            var font = new Font(MenuCount.FontFamily, _spec.StatusPageFontSize, GraphicsUnit.Pixel);
            var stringformat = new StringFormat
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Near
            };
            // Values are refreshed right before drawing, so each paint shows the provider's
            // current state.
            GetStatusFieldValues();

            int leftColumnX = 0;
            int labelY;
            var g = Graphics.FromImage(buffer);
            try
            {
                for (int i = 0; i < MenuCount.StatusMenuCount; i++)
                {
                    // Indices above (count-1)/2 go to the right column, starting again at the top.
                    // With a count of 10 the limit is 4: labels 0 to 4 sit on the left at y =
                    // i*LabelHeight+SmallPadding, and labels 5 to 9 on the right at y =
                    // (i-5)*LabelHeight+SmallPadding.
                    if (i > (MenuCount.StatusMenuCount-1)/2)
                    {
                        labelY =(i-MenuCount.StatusMenuCount/2)*_spec.LabelHeight+_spec.SmallPadding;
                        // The right column starts at half the screen width minus Padding and one
                        // more pixel.
                        _pbLabel[i].Draw(g, pen, font, stringformat,_spec.ScreenWidth/2-_spec.Padding-1, labelY,
                            _spec.StatusPageLabelWidth, _spec.LabelHeight);
                    } else
                    {
                        labelY =i*_spec.LabelHeight+_spec.SmallPadding;
                        _pbLabel[i].Draw(g, pen, font, stringformat,leftColumnX, labelY,
                            _spec.StatusPageLabelWidth, _spec.LabelHeight);
                    }
                    
                }
            }
            finally
            {
                g?.Dispose();
            }
            return buffer;
        }

        private void GetStatusFieldValues()
        {
            try
            {
                var networkInfos = _provider.OrderedNetworkInfos ?? new NetworkInfo[0];

                for (var index = 0; index < networkInfos.Length; index++)
                {
                    _pbLabel[index].ValueText= $"Lan{index + 1}:{networkInfos[index]?.IpAddress}";
                }

                // In mosaic mode, slots 5 to 8 show one combined resolution. Otherwise they show
                // Out1 to Out4, but only when exactly four output infos exist; if not, they keep
                // their old text.
                if (_provider.IsMosaic())
                {
                    _pbLabel[5].ValueText= "All Output";
                    _pbLabel[6].ValueText= _provider.GetCurrentOutputInfo().Resolution;
                    _pbLabel[7].ValueText= "In Mosaic Mode";
                    _pbLabel[8].ValueText= "";

                }
                else
                {
                    var outputInfos = _provider.OutputInfos;
                    if (outputInfos.Length == 4)
                    {
                        for (var i = 5; i  < 9 ; i++)
                        {
                            _pbLabel[i].ValueText = $"Out{i-4}:{outputInfos[i - 5]}";
                        }

                    }
                }

                _pbLabel[4].ValueText= _provider.GetHostName();
                _pbLabel[9].ValueText= $"Disk:{_provider.GetDiskSize()}";
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        public bool LeftNavigation()
        {
            return false;
        }

        public bool CheckEventHandler()
        {
            IsHandled = false;
            return false;
        }

        public bool Press()
        {
            return _pressHandler.Invoke();
        }

        bool IPage.RightNavigation()
        {
            return false;
        }

        public IControlable GetFocusedControl()
        {
            return null;
        }

        public void ResetPage()
        {
            return;
        }
    }

}
