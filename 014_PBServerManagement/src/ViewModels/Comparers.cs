using System.Collections;
using System.Linq;
using DynamicData.Binding;
using PB_ServerManagement.ViewModels.DeviceViewModels;

namespace PB_ServerManagement.ViewModels
{
    /// <summary>
    /// Sort expressions over the system rows, e.g. PbSystemEntityComparer.Ascending(...).
    /// </summary>
    public class PbSystemEntityComparer : SortExpressionComparer<PbSystemEntity>
    {
    }

    /// <summary>
    /// Sort expressions over the device view models of a page.
    /// </summary>
    public class DeviceViewModelComparer : SortExpressionComparer<IDeviceViewModel>
    {
    }

    /// <summary>
    /// Orders system rows by address, byte by byte, so 10.0.0.9 comes before 10.0.0.10.
    /// </summary>
    public class PbSystemEntityComparerByAddress : IComparer
    {
        public int Compare(object x, object y)
        {
            var a = (x as PbSystemEntity)?.Address?.GetAddressBytes() ?? new byte[0];
            var b = (y as PbSystemEntity)?.Address?.GetAddressBytes() ?? new byte[0];
            var differing = a.Zip(b, (l, r) => l.CompareTo(r)).FirstOrDefault(c => c != 0);
            return differing != 0 ? differing : a.Length.CompareTo(b.Length);
        }
    }

    public class PbSystemEntityDescendingComparerByAddress : IComparer
    {
        public int Compare(object x, object y) => new PbSystemEntityComparerByAddress().Compare(y, x);
    }

    /// <summary>
    /// Orders system rows by machine name, ignoring case.
    /// </summary>
    public class PbSystemEntityComparerByName : IComparer
    {
        public int Compare(object x, object y) =>
            CaseInsensitiveComparer.DefaultInvariant.Compare((x as PbSystemEntity)?.MachineName, (y as PbSystemEntity)?.MachineName);
    }

    public class PbSystemEntityDescendingComparerByName : IComparer
    {
        public int Compare(object x, object y) => new PbSystemEntityComparerByName().Compare(y, x);
    }
}
