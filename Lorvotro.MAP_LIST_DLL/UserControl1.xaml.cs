/*
 * Lists a chosen folder's recordings in three ListViews and passes the user's actions to the host
 * through events. btnFind_Click scans the folder with FileListItem.Scan and binds the three
 * results through ShowLists. It then reports through SendConfigFileName either the full path of
 * setup.cfg or the folder itself. Double clicks and selection changes are forwarded, and
 * CheckDevice empties everything when the removed drive holds the loaded folder. listViews ties
 * each ListView to its tab index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvotro.MAP_LIST_DLL {
    /// <summary>
    /// The recordings of the chosen folder in three tabs: Normal (0), Motion (1), Event (2).
    /// </summary>
    public partial class UserControl1 : UserControl {
        public delegate void Control_FileListEventHandler(ListView sender, int listViewNum);
        public delegate void Control_IndexSendEventHandler(int index);
        public delegate void Control_SendConfigFileNameEventHandler(string fileName);
        public delegate void Control_MapButtonClick();

        public event Control_FileListEventHandler FilelistDoubleClick;
        public event Control_IndexSendEventHandler IndexSend;
        public event Control_SendConfigFileNameEventHandler SendConfigFileName;
        public event Control_MapButtonClick MapButtonClick;

        /// <summary>
        /// ShowLists replaces these references rather than filling them, so a list taken from here
        /// before a new folder is loaded keeps the old rows.
        /// </summary>
        public List<FileListItem> fileListNormal = new List<FileListItem>();
        public List<FileListItem> fileListMotion = new List<FileListItem>();
        public List<FileListItem> fileListEvent = new List<FileListItem>();

        // 1: setup.cfg is in the chosen folder, -1: it is not, 0: no folder chosen yet.
        public int cfgFileExist = 0;
        public string playing_filename;
        public bool nowPlaying;
        public bool isDataLoad;

        private string loadedFolder;
        /// <summary>
        /// Index i is the ListView of tab i, in the same order as the three lists Scan returns;
        /// SetCurrentTabItemPosition uses one number for both.
        /// </summary>
        private ListView[] listViews;

        public UserControl1() {
            InitializeComponent();
            listViews = new ListView[] { listNormal, listMotion, listEvent };
        }

        private void btnFind_Click(object sender, RoutedEventArgs e) {
            System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
            // On cancel nothing changes: the old lists, loadedFolder and cfgFileExist stay.
            if (fbd.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            List<FileListItem>[] lists = FileListItem.Scan(fbd.SelectedPath);
            // Kept as chosen; CheckDevice reads only its first character as the drive letter.
            loadedFolder = fbd.SelectedPath;
            ShowLists(lists[0], lists[1], lists[2]);
            isDataLoad = true;

            // Without setup.cfg the folder is sent, so the configuration window can create the file there.
            string folder = fbd.SelectedPath.EndsWith("\\") ? fbd.SelectedPath : fbd.SelectedPath + "\\";
            if (File.Exists(folder + "setup.cfg")) {
                cfgFileExist = 1;
                if (SendConfigFileName != null) SendConfigFileName(folder + "setup.cfg");
            }
            else {
                cfgFileExist = -1;
                if (SendConfigFileName != null) SendConfigFileName(folder);
            }
        }

        private void btnMap_Click(object sender, RoutedEventArgs e) {
            if (MapButtonClick != null) MapButtonClick();
        }

        private void listView_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            if (FilelistDoubleClick != null) FilelistDoubleClick((ListView)sender, Array.IndexOf(listViews, sender));
        }

        private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (IndexSend != null) IndexSend(((ListView)sender).SelectedIndex);
        }

        // The card was removed: true when it held the loaded folder (bit 0 of unitmask = A:), and the lists are emptied.
        public bool CheckDevice(int unitmask) {
            if (loadedFolder == null) return false;
            // Example: loadedFolder E:\rec gives 'E' - 'A' = 4 and the mask 1 << 4 = 16, so
            // unitmask 0x10 matches and 0x08 (D:) does not; a lower-case drive letter is raised
            // first.
            if ((unitmask & (1 << (char.ToUpperInvariant(loadedFolder[0]) - 'A'))) == 0) return false;

            // With loadedFolder cleared, a later notice for the same drive returns false at once.
            loadedFolder = null;
            isDataLoad = false;
            ShowLists(new List<FileListItem>(), new List<FileListItem>(), new List<FileListItem>());
            return true;
        }

        public int SelectedTabItem() {
            return tabFileList.SelectedIndex;
        }

        // Shows the file MainWindow moved to: selects the tab and the row, and scrolls to it.
        public void SetCurrentTabItemPosition(int tab, int index) {
            // Neither index is checked: a tab outside 0 to 2 ends in an IndexOutOfRangeException
            // at listViews[tab].
            tabFileList.SelectedIndex = tab;
            listViews[tab].SelectedIndex = index;
            listViews[tab].ScrollIntoView(listViews[tab].SelectedItem);
        }

        private void ShowLists(List<FileListItem> normal, List<FileListItem> motion, List<FileListItem> events) {
            fileListNormal = normal;
            fileListMotion = motion;
            fileListEvent = events;
            // A List raises no change notices, so rows added to it later would not show; new rows
            // arrive as whole new lists bound here.
            listNormal.ItemsSource = normal;
            listMotion.ItemsSource = motion;
            listEvent.ItemsSource = events;
        }
    }
}
