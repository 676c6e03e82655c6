/*
 * Ribbon tab whose file buttons pass a deferred file picker to their command. A click sets
 * CommandParameter to a Func that shows an open-file dialog and returns the chosen path or null.
 * Both buttons share the folder and filter index of the last pick, and the next dialog starts from
 * them.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Markup;
using Fluent;
using Microsoft.Win32;
using Solrefen.Wpf.Punkti.Properties;

namespace Solrefen.Wpf.Punkti.Ui {
    public partial class PunktiRibbon : RibbonTabItem {
        private String _lastPath;
        private int? _lastIndex;

        public PunktiRibbon() { InitializeComponent(); }

        /// <summary>
        /// Only the Func is stored here. The dialog appears when the receiving command invokes it.
        /// </summary>
        private void OriginalFileSupply_Click(Object sender, RoutedEventArgs e) { ((Button) sender).CommandParameter = new Func<String>(() => GetOpenFileDialog(Properties.Resources.OpenOriginal)); }

        private void MerijumiFileSupply_Click(Object sender, RoutedEventArgs e) { ((Button) sender).CommandParameter = new Func<String>(() => GetOpenFileDialog(Properties.Resources.OpenMerijumi)); }

        private String GetOpenFileDialog(String title) {
            OpenFileDialog ofd = new OpenFileDialog {
                CheckFileExists = true,
                CheckPathExists = true,
                Filter = Properties.Resources.Filtrs,
                Title = title
            };
            if (_lastPath != null)
                ofd.InitialDirectory = _lastPath;
            if (_lastIndex != null)
                ofd.FilterIndex = _lastIndex.Value;
            // A cancelled or closed dialog returns null and leaves the remembered folder and
            // filter index unchanged.
            if (!ofd.ShowDialog(Window.GetWindow(this)).GetValueOrDefault()) return null;
            String filename = ofd.FileName;
            _lastPath = Path.GetDirectoryName(filename);
            _lastIndex = ofd.FilterIndex;
            return filename;
        }
    }
}
