/*
 * Holds one GPU output port's number and connection flag for display, copied once at construction
 * and not updated from the port afterwards.
 */
using PB_Menu.Util.Models;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    public class GpuPortUnitViewModel : ReactiveObject
    {
        private bool _isConnected;
        private int _index;

        public GpuPortUnitViewModel(OutputPort outputPort)
        {
            // The index is shifted to 1-based, so port 0 is shown as 1.
            Index = outputPort.Index + 1;
            IsConnected = outputPort.IsConnected;
        }

        public int Index
        {
            get => _index;
            set => this.RaiseAndSetIfChanged(ref _index, value);
        }

        public bool IsConnected
        {
            get => _isConnected;
            set => this.RaiseAndSetIfChanged(ref _isConnected, value);
        }
    }
}
