// Stand-in for WindowsAPICodePack's common file dialogs, shown with the framework's own dialogs.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Interop;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2
    }

    /// <summary>
    /// What the open and save dialogs share: filters, start folder, proposed name, the chosen
    /// file, and showing the dialog modal to a window or to the active one.
    /// </summary>
    public abstract class CommonFileDialog
    {
        public Collection<CommonFileDialogFilter> Filters { get; } = new Collection<CommonFileDialogFilter>();

        public string InitialDirectory { get; set; }

        public string DefaultFileName { get; set; }

        public string FileName { get; protected set; }

        public CommonFileDialogResult ShowDialog() => ShowDialog(null);

        public CommonFileDialogResult ShowDialog(Window ownerWindow) =>
            Show(ownerWindow) ? CommonFileDialogResult.Ok : CommonFileDialogResult.Cancel;

        protected abstract bool Show(Window ownerWindow);

        /// <summary>
        /// Fills a framework file dialog from these settings, shows it and takes the chosen names.
        /// </summary>
        protected bool ShowFileDialog(Microsoft.Win32.FileDialog dialog, Window ownerWindow)
        {
            dialog.InitialDirectory = InitialDirectory ?? string.Empty;
            dialog.FileName = DefaultFileName ?? string.Empty;
            dialog.Filter = string.Join("|", Filters.Select(filter => filter.ToFilterString()));

            var accepted = (ownerWindow != null ? dialog.ShowDialog(ownerWindow) : dialog.ShowDialog()) == true;
            if (accepted)
            {
                FileName = dialog.FileName;
                TakeFileNames(dialog.FileNames);
            }

            return accepted;
        }

        protected virtual void TakeFileNames(string[] fileNames)
        {
        }

        /// <summary>
        /// Owner handle for a Windows Forms dialog.
        /// </summary>
        protected sealed class OwnerHandle : System.Windows.Forms.IWin32Window
        {
            public OwnerHandle(Window window)
            {
                Handle = new WindowInteropHelper(window).Handle;
            }

            public IntPtr Handle { get; }
        }
    }

    /// <summary>
    /// Picks existing files, or a folder when IsFolderPicker is set; FileNames holds the choice.
    /// </summary>
    public class CommonOpenFileDialog : CommonFileDialog
    {
        public bool IsFolderPicker { get; set; }

        public bool Multiselect { get; set; }

        public System.Collections.Generic.IEnumerable<string> FileNames { get; private set; } = new string[0];

        protected override bool Show(Window ownerWindow)
        {
            if (!IsFolderPicker)
            {
                return ShowFileDialog(new Microsoft.Win32.OpenFileDialog { Multiselect = Multiselect }, ownerWindow);
            }

            // The framework has no WPF folder dialog on net48; Windows Forms has one.
            using (var dialog = new System.Windows.Forms.FolderBrowserDialog { SelectedPath = InitialDirectory ?? string.Empty })
            {
                var result = ownerWindow != null ? dialog.ShowDialog(new OwnerHandle(ownerWindow)) : dialog.ShowDialog();
                if (result != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }

                FileName = dialog.SelectedPath;
                FileNames = new[] { dialog.SelectedPath };
                return true;
            }
        }

        protected override void TakeFileNames(string[] fileNames)
        {
            FileNames = fileNames;
        }
    }

    /// <summary>
    /// Asks for a file name to save to; AlwaysAppendDefaultExtension adds DefaultExtension to a
    /// name typed without one.
    /// </summary>
    public class CommonSaveFileDialog : CommonFileDialog
    {
        public bool AlwaysAppendDefaultExtension { get; set; }

        public string DefaultExtension { get; set; }

        protected override bool Show(Window ownerWindow) =>
            ShowFileDialog(new Microsoft.Win32.SaveFileDialog
            {
                AddExtension = AlwaysAppendDefaultExtension,
                DefaultExt = DefaultExtension?.TrimStart('.') ?? string.Empty
            }, ownerWindow);
    }

    /// <summary>
    /// A named file type; the extension list may be written "*.smp" or "png, jpg", separated by
    /// commas or semicolons.
    /// </summary>
    public class CommonFileDialogFilter
    {
        public CommonFileDialogFilter(string rawDisplayName, string extensionList)
        {
            DisplayName = rawDisplayName;
            Extensions = new Collection<string>(extensionList
                .Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(extension => extension.Trim().TrimStart('*').TrimStart('.'))
                .Where(extension => extension.Length > 0)
                .ToList());
        }

        public string DisplayName { get; }

        public Collection<string> Extensions { get; }

        /// <summary>
        /// The framework dialogs' form, e.g. "PNG (*.png)|*.png".
        /// </summary>
        internal string ToFilterString()
        {
            var patterns = string.Join(";", Extensions.Select(extension => "*." + extension));
            return $"{DisplayName} ({patterns})|{patterns}";
        }
    }
}
