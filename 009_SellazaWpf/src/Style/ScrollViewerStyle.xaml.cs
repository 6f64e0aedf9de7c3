/*
 * Scrolls a horizontal ScrollViewer one GroupBox at a time when its arrow buttons are clicked. A
 * click walks up from the button to the enclosing ScrollViewer and picks the GroupBox lying across
 * the edge in the direction of travel. If that box is noticeably out of alignment, only it is
 * aligned; once it is aligned, the next click moves to its neighbour in the same panel. Positions
 * are measured in the ScrollViewer's coordinates, so each offset is added straight to
 * HorizontalOffset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Sellaza.Wpf.Style
{
    public partial class ScrollViewerStyle : ResourceDictionary
    {
        private void RightArrow_Click(object sender, RoutedEventArgs e)
        {
            ScrollToNextGroupBox(1, sender as FrameworkElement); // 1 = 向右
        }

        private void LeftArrow_Click(object sender, RoutedEventArgs e)
        {
            ScrollToNextGroupBox(-1, sender as FrameworkElement); // -1 = 向左
        }

        private static void ScrollToNextGroupBox(int direction, FrameworkElement source)
        {
            // A sender that is not a FrameworkElement becomes null here, FindParent returns null,
            // and the click does nothing.
            var scrollViewer = FindParent<ScrollViewer>(source);
            if (scrollViewer == null) return;

            var currentGroupBox = FindCurrentGroupBox(scrollViewer, direction);
            if (currentGroupBox == null) return;

            var offset = GetGroupBoxOffset(currentGroupBox, scrollViewer, direction);

            // 如果当前 GroupBox 边缘明显还在可视区外，先滚动当前 GroupBox
            if (offset < -11 || offset > 3)
            {
                // Example moving right: with a viewport of 800 and a box at left 600 and width
                // 300, the offset is 600+300-800-20 = 80, which is outside -11..3, so the view
                // shifts by 80 and this click ends.
                scrollViewer.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset + offset);
                return;
            }

            // 否则，当前 GroupBox 已对齐，找下一个 GroupBox 滚动
            var nextGroupBox = FindSiblingGroupBox(currentGroupBox, direction);
            if (nextGroupBox == null) return;

            // The offset is recomputed for the neighbour and applied without the threshold check.
            offset = GetGroupBoxOffset(nextGroupBox, scrollViewer, direction);
            scrollViewer.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset + offset);
        }

        // 计算 GroupBox 滚动偏移量
        private static double GetGroupBoxOffset(GroupBox groupBox, ScrollViewer scrollViewer, int direction)
        {
            // 获取 GroupBox 在 ScrollViewer 坐标系中的位置
            var position = groupBox.TransformToAncestor(scrollViewer).Transform(new Point(0, 0));
            var groupLayoutLeft = position.X;
            var layoutWidth = groupBox.ActualWidth;

            // Callers pass only 1 or -1; any value that is not positive takes the leftward branch.
            if (direction > 0)
            {
                // 向右滚动时，使 GroupBox 右侧对齐窗口右侧
                return groupLayoutLeft + layoutWidth - scrollViewer.ViewportWidth - 20;
            }
            else
            {
                // 向左滚动时，使 GroupBox 左侧对齐窗口左侧
                return groupLayoutLeft - 32;
            }
        }

        // 查找当前可见的 GroupBox
        private static GroupBox FindCurrentGroupBox(ScrollViewer scrollViewer, int direction)
        {
            // Matches come in depth-first order, nested GroupBoxes included, so the first box that
            // qualifies wins.
            var groupBoxes = FindVisualChildren<GroupBox>(scrollViewer).ToList();
            if (!groupBoxes.Any()) return null;

            foreach (var groupBox in groupBoxes)
            {
                // 获取 GroupBox 在 ScrollViewer 坐标系中的位置
                var position = groupBox.TransformToAncestor(scrollViewer).Transform(new Point(0, 0));
                var left = position.X;
                var right = left + groupBox.ActualWidth;

                // 向右滚动：判断 GroupBox 右侧是否已经滚出视野
                if (direction > 0 && right >= scrollViewer.ViewportWidth + 20 && left < scrollViewer.ViewportWidth + 30)
                {
                    // Example: with a viewport of 800, a box spanning 700..1000 qualifies because
                    // 1000 >= 820 and 700 < 830.
                    return groupBox;
                }

                // 向左滚动：判断 GroupBox 左侧是否已经滚出视野
                if (direction < 0 && left <= 32 && right > 22)
                {
                    // For leftward travel, the box's left edge must be at or before 32 and its
                    // right edge past 22.
                    return groupBox;
                }
            }

            // When no box qualifies, ScrollToNextGroupBox returns and the view stays put.
            return null;
        }


        // 查找当前 GroupBox 的邻居（左/右）
        private static GroupBox FindSiblingGroupBox(GroupBox currentGroupBox, int direction)
        {
            // Only a direct Panel parent is searched, so boxes wrapped in any other container have
            // no neighbour.
            var parent = VisualTreeHelper.GetParent(currentGroupBox) as Panel;
            if (parent == null) return null;

            var index = parent.Children.IndexOf(currentGroupBox);
            var newIndex = index + direction;

            if (newIndex >= 0 && newIndex < parent.Children.Count)
            {
                // A neighbour that is not a GroupBox yields null rather than being skipped.
                return parent.Children[newIndex] as GroupBox;
            }

            return null;
        }

        // 查找父元素
        private static T FindParent<T>(FrameworkElement element) where T : FrameworkElement
        {
            // The element itself is checked first, and the walk stops with null at a parent that
            // is not a FrameworkElement.
            while (element != null && !(element is T))
            {
                element = VisualTreeHelper.GetParent(element) as FrameworkElement;
            }

            return element as T;
        }

        // 获取所有指定类型的子元素
        public static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj) where T : DependencyObject
        {
            if (depObj == null) yield break;

            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
                var child = VisualTreeHelper.GetChild(depObj, i);
                if (child is T t)
                    yield return t;

                foreach (var childOfChild in FindVisualChildren<T>(child))
                    yield return childOfChild;
            }
        }
    }
}
