/*
 * Main window that lists detected drives in a toolbar combo and stacks one control per feature in
 * a scrolling panel for the selected drive. Reload scans drive slots into disklist, fills the
 * combo and rebuilds the feature controls. FeaturesReload then refreshes those controls for the
 * current selection, and FeaturesInitialize lays them out. The Disk property is read from the
 * combo on every access, so the current selection is the state each handler works on, and changing
 * it re-runs the refresh. The access code dialogs send or change codes on one drive or on every
 * detected drive, and CheckAccessCodeAvailable turns each drive's result into messages and an
 * optional enable step.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.ComponentModel;
using System.Windows.Forms;
using SQFUtility.Features;

namespace SQFUtility
{
    public class FormMain : Form, IDisk
    {
        /// <summary>
        /// Holds every drive found by the last scan, including drives left out of the combo by the
        /// hide filter or by an empty model name. The "for all" access code paths loop over this
        /// list, not over the combo.
        /// </summary>
        List<DiskHelper> disklist = new List<DiskHelper>();
        /// <summary>
        /// Set during Reload when any scanned drive has isSQFlash; it decides whether the
        /// hide-drives menu item can be used at all.
        /// </summary>
        private bool hasSQFlash;

        /// <summary>
        /// Returns null when the combo has no selection, for example when it is empty. Most
        /// handlers check for this first.
        /// </summary>
        public DiskHelper Disk
        {
            get { return toolStripComboBox_disks.SelectedItem as DiskHelper; }
        }

        /// <summary>
        /// Order of insertion is the top-to-bottom order in the panel. FeaturesLoad replaces the
        /// contents on each rescan.
        /// </summary>
        private List<FeatureUC> Features = new List<FeatureUC>();

        public FormMain()
        {
            InitializeComponent();

            // DoubleBuffered is protected on Panel, so it is set through reflection; the panel is
            // cleared and refilled on every refresh, and buffering reduces the flicker this
            // causes.
            typeof(Panel).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, panel_main, new object[] { true });
        }

        //Load
        private void Main_Load(object sender, EventArgs e)
        {
            Reload();
        }

        //Load
        private void FeaturesLoad()
        {
            //Clear
            foreach (FeatureUC feature in Features)
                feature.Dispose();
            // Disposes the previous controls before dropping them, because each rescan builds
            // fresh instances instead of reusing the old ones.
            Features.Clear();

            Features.Add(new FeatureInfo(this));
            Features.Add(new FeatureSSDLIfe(this));
            Features.Add(new FeatureSID(this));
            Features.Add(new FeatureLockV2(this));
            Features.Add(new FeatureVault(this));

            Features.Add(new FeatureQuickErase(this));

            //Reload
            FeaturesReload();
        }

        //Initialize
        private void FeaturesInitialize()
        {
            // Running y position. Each control gets a 5 px gap above it, so heights 100 and 80 put
            // the first control at y=5 and the second at y=110, leaving offset at 190.
            int offset = 0;

            // Clear only detaches the controls; they stay alive in Features and are added again
            // below.
            panel_main.Controls.Clear();

            //Add Controls
            foreach (FeatureUC feature in Features)
            {
                // Enabled is read after FeaturesReload has set it. Skipped controls take no space,
                // so the visible ones pack together with no gaps.
                if (feature.Enabled == false && hideUnsupportFeaturesToolStripMenuItem.Checked == true)
                    continue;

                feature.Width = panel_main.Width - 11;

                offset += 5;

                feature.Location = new Point(3, offset);
                offset += feature.Height;

                // Left and right anchors let the width follow the panel when the window is
                // resized.
                feature.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                panel_main.Controls.Add(feature);

            }
        }

        //Reload
        private void FeaturesReload()
        {
            // Runs on every refresh, so the tool button is hidden as soon as its executable is
            // found missing.
            InitializeMcAfeeTool();

            //Reload All
            // With no drive selected, every feature counts as unsupported.
            foreach (FeatureUC featureUC in Features)
                if (Disk != null)
                    featureUC.Reload();
                else
                    featureUC.Enabled = false;

            // Layout comes last, because it depends on the Enabled flags set in the loop above.
            FeaturesInitialize();
        }


        //Reload
        void Reload()
        {
            //Clear
            disklist.Clear();
            // Items.Clear leaves SelectedIndex at -1, so the check further down always selects the
            // first listed drive.
            toolStripComboBox_disks.Items.Clear();
            hasSQFlash = false;

            //Load Drive
            for (int i = 0; i < 26; i++)
            {
                // Probes drive slots 0 to 25; a DiskHelper whose index is -1 means nothing was
                // found in that slot.
                DiskHelper disk = new DiskHelper(i);
                if (disk.index != -1)
                {
                    disklist.Add(disk);
                    // With the hide option off, every drive with a model name is listed; with it
                    // on, only flagged drives are listed.
                    if (hideNonSQFlashDrivesToolStripMenuItem.Checked == false || disk.isSQFlash == true)
                    {
                        if (disk.ModelName != "")
                            toolStripComboBox_disks.Items.Add(disk);
                    }

                    if (disk.isSQFlash == true)
                        hasSQFlash = true;
                }

            }

            // When no flagged drive exists, the hide option is greyed out, since it would leave
            // the combo empty.
            hideNonSQFlashDrivesToolStripMenuItem.Enabled = hasSQFlash;

            // Setting SelectedIndex raises SelectedIndexChanged, which refreshes the old feature
            // controls and the status bar; FeaturesLoad then replaces those controls for the new
            // selection.
            if (toolStripComboBox_disks.Items.Count > 0 && toolStripComboBox_disks.SelectedIndex == -1)
                toolStripComboBox_disks.SelectedIndex = 0;
            
            //Update Features
            FeaturesLoad();
        }

        //Info
        void ShowSelectedInfo()
        {
            // With no drive in the combo, there is nothing to show.
            if (Disk == null)
                return;
            // The isSQFlash check comes before isMicron, so a drive with both flags is reported by
            // the first label.
            if (Disk.isSQFlash == true)
                toolStripStatusLabel_info.Text = "SQFlash device";
            else if (Disk.isMicron == true)
                toolStripStatusLabel_info.Text = "Micron device";
            else
                toolStripStatusLabel_info.Text = "Not SQFlash device";

            //SNInfo
            ShowSNInfo();
        }

        //Show SN Info
        void ShowSNInfo()
        {
            // Both controls start in their off state, and each status case below turns on only
            // what applies to it.
            changeAccessCodeToolStripMenuItem.Enabled = false;
            toolStripButton_Enable.Visible = false;

            if (Disk.isSQFlash == true)
            {
                //Check SN After Reload
                if (Disk.Status != DiskHelper.SNStatus.Empty)
                {
                    changeAccessCodeToolStripMenuItem.Enabled = true;
                }

                //Status
                switch (Disk.Status)
                {
                    // Invalid turns the change-code item off again, undoing the non-Empty check
                    // above.
                    case DiskHelper.SNStatus.Invalid:
                        toolStripStatusLabel_SNStatues.Text = "(Please enter a valid Access Code!)";
                        changeAccessCodeToolStripMenuItem.Enabled = false;
                        break;
                    case DiskHelper.SNStatus.Empty:
                        toolStripStatusLabel_SNStatues.Text = "(Please enter Access Code to enable advanced feature!)";
                        break;
                    case DiskHelper.SNStatus.WaitActive:
                        toolStripStatusLabel_SNStatues.Text = "(Please press [Enable] to enable advanced feature!)";
                        toolStripButton_Enable.Visible = true;
                        break;
                    case DiskHelper.SNStatus.OK:
                        // When the drive reports no stored code text, a generic activated label is
                        // shown instead.
                        if (Disk.AccessCode != "")
                            toolStripStatusLabel_SNStatues.Text = "(Activated: " + Disk.AccessCode + ")";
                        else
                            toolStripStatusLabel_SNStatues.Text = "(Features Activated)";
                        changeAccessCodeToolStripMenuItem.Enabled = true;
                        break;
                    case DiskHelper.SNStatus.None:
                        toolStripStatusLabel_SNStatues.Text = "(Has not been enabled!)";
                        toolStripButton_Enable.Visible = false;
                        break;
                    default:
                        toolStripStatusLabel_SNStatues.Text = "(Error)";
                        break;
                }
            }
            else
            {
                // Drives without isSQFlash never show an access code status.
                toolStripStatusLabel_SNStatues.Text = "";
            }
        }

        //Send SN
        private void SendAccessCode(string sn)
        {
            if (Disk == null)
                return;
            // Model name and index are captured for CheckAccessCodeAvailable, which uses them to
            // find and select this drive in the combo before showing a message.
            DiskHelper.SNStatus err = Disk.SendAccessCode(sn);
            String modelname = Disk.ModelName;
            int number = Disk.index;

            CheckAccessCodeAvailable(err, modelname, number);
        }

        private void SendAccessCodeForAllSQFlash(string sn)
        {
            // Each detected drive gets the code and has its own result checked, so one message box
            // can appear per drive.
            foreach (DiskHelper disk in disklist)
            {
                DiskHelper.SNStatus err = disk.SendAccessCode(sn);
                String modelname = disk.ModelName;
                int number = disk.index;

                CheckAccessCodeAvailable(err, modelname, number);
            }

        }

        /// <summary>
        /// Maps one drive's send or change result to user feedback. Only Invalid and WaitActive
        /// select the drive and prompt; any other unlisted status writes "(Error)" to the status
        /// bar.
        /// </summary>
        private void CheckAccessCodeAvailable(DiskHelper.SNStatus err, String modelname, int number)
        {
            switch (err)
            {
                case DiskHelper.SNStatus.Invalid:
                    // SwitchSelectedItem runs before the message, so the message refers to the
                    // drive shown in the combo. If the index changes, the selection event also
                    // refreshes the features and status.
                    SwitchSelectedItem(modelname, number);
                    MessageBox.Show("Please enter a valid Access Code for " + modelname, modelname + " Activate Failed!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    break;
                case DiskHelper.SNStatus.WaitActive:
                    SwitchSelectedItem(modelname, number);
                    DialogResult ret = MessageBox.Show("Do you like to enable advanced features for " + modelname + " now?", "Enable It Now", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ret == DialogResult.Yes)
                    {
                        // Disk here is the current selection, which SwitchSelectedItem has just
                        // set to the reported drive when that drive is in the combo.
                        err = Disk.SetAccessCode(Disk.AccessCodeForEnabling);
                        switch (err)
                        {
                            case DiskHelper.SNStatus.Invalid:
                                SwitchSelectedItem(modelname, number);
                                MessageBox.Show("Please enter a valid Access Code for " + modelname, modelname + " Enable Failed!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                break;
                            case DiskHelper.SNStatus.Empty:
                                SwitchSelectedItem(modelname, number);
                                MessageBox.Show("Not found a valid Access Code for " + modelname, modelname + " Enable Failed!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                break;
                            case DiskHelper.SNStatus.OK:
                                err = Disk.SendAccessCode(Disk.AccessCodeForEnabling);
                                break;
                            case DiskHelper.SNStatus.None:
                                // nothing to process
                                break;
                        }
                        // Updates the status bar after the enable attempt, whatever its outcome.
                        ShowSelectedInfo();
                    }
                    break;
                case DiskHelper.SNStatus.None:
                    // nothing to process
                    break;
                case DiskHelper.SNStatus.Empty:
                    // nothing to process
                    break;
                case DiskHelper.SNStatus.OK:
                    // nothing to process
                    break;
                default:
                    toolStripStatusLabel_SNStatues.Text = "(Error)";
                    break;
            }
        }


        //Change SN
        private void ChangeAccessCode(string orgsn, string newsn)
        {
            if (Disk == null)
                return;
            DiskHelper.SNStatus err = Disk.ChangeAccessCode(orgsn, newsn);
            String modelname = Disk.ModelName;
            int number = Disk.index;
            CheckAccessCodeAvailable(err, modelname, number);

            // The new code is sent only after the change succeeded, and only after the result has
            // been reported.
            if (err == DiskHelper.SNStatus.OK)
            {
                //Send New SN 
                err = Disk.SendAccessCode(newsn);
            }
        }
        private void ChangeAccessCodeForAllSQFlash(string orgsn, string newsn)
        {
            foreach (DiskHelper disk in disklist)
            {
                // Same sequence as ChangeAccessCode, applied to every scanned drive rather than to
                // the selection.
                DiskHelper.SNStatus err = disk.ChangeAccessCode(orgsn, newsn);
                String modelname = disk.ModelName;
                int number = disk.index;

                CheckAccessCodeAvailable(err, modelname, number);

                if (err == DiskHelper.SNStatus.OK)
                {
                    //Send New SN 
                    err = disk.SendAccessCode(newsn);
                }
            }

        }

        //Func: Send SN
        private void accessCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is disposed after use in every case, and both refreshes below run even if
            // the user cancels.
            FormSN sub = new FormSN();
            if (sub.ShowDialog() == DialogResult.OK)
            {
                if (sub.SNForAllSQFlash == false)
                {
                    SendAccessCode(sub.SN);
                }
                else
                {
                    SendAccessCodeForAllSQFlash(sub.SN);
                }
            }

            sub.Close();
            sub.Dispose();

            ShowSelectedInfo();
            FeaturesReload();
        }

        //Func: Change SN
        private void changeAccessCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same dialog flow as the send-code handler, but it passes the old and new codes.
            FormCSN sub = new FormCSN();
            if (sub.ShowDialog() == DialogResult.OK)
            {
                if (sub.CSNForAllSQFlash == false)
                {
                    ChangeAccessCode(sub.Original, sub.New);
                }
                else
                {
                    ChangeAccessCodeForAllSQFlash(sub.Original, sub.New);
                }
            }

            sub.Close();
            sub.Dispose();

            ShowSelectedInfo();
            FeaturesReload();

        }

        //Enable
        private void toolStripButton_Enable_Click(object sender, EventArgs e)
        {
            if (Disk == null)
                return;
            String modelname = Disk.ModelName;
            int number = Disk.index;

            // Uses the code last sent to this drive, as Enable It Now does.
            DiskHelper.SNStatus err = Disk.SetAccessCode(Disk.AccessCodeForEnabling);
            switch (err)
            {
                case DiskHelper.SNStatus.Invalid:
                    SwitchSelectedItem(modelname, number);
                    MessageBox.Show("Please enter a valid Access Code for " + modelname, modelname + " Enable Failed!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    break;
                case DiskHelper.SNStatus.Empty:
                    SwitchSelectedItem(modelname, number);
                    MessageBox.Show("Not found a valid Access Code for " + modelname, modelname + " Enable Failed!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    break;
                case DiskHelper.SNStatus.OK:
                    err = Disk.SendAccessCode(Disk.AccessCodeForEnabling);
                    break;
                case DiskHelper.SNStatus.None:
                    // nothing to process
                    break;
            }

            // Features are refreshed before the status bar here, the reverse of the order used
            // after the dialogs.
            FeaturesReload();
            ShowSelectedInfo();
        }

        private void toolStripComboBox_disks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mono raises this with no selection when the selected drive is removed from the
            // combo. The selection that follows reloads.
            if (Disk == null)
                return;
            FeaturesReload();
            ShowSelectedInfo();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout formAbout = new FormAbout();
            formAbout.ShowDialog();
            formAbout.Dispose();
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked before this runs, so FeaturesInitialize reads
        /// the new state.
        /// </summary>
        private void hideUnsupportFeaturesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FeaturesReload();
        }

        /// <summary>
        /// Updates the existing combo in place from disklist instead of rescanning. Checked already
        /// holds the toggled value.
        /// </summary>
        private void hideNonSQFlashDrivesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DiskHelper disk in disklist)
            {
                if (hideNonSQFlashDrivesToolStripMenuItem.Checked == false || disk.isSQFlash == true)
                {
                    // The IndexOf checks keep the combo free of duplicates, and drives with an empty
                    // model name stay out, as in Reload. Re-shown drives are appended at the end, so
                    // the combo order can differ from the scan order.
                    if(toolStripComboBox_disks.Items.IndexOf(disk) < 0 && disk.ModelName != "")
                        toolStripComboBox_disks.Items.Add(disk);
                }
                else
                {
                    // Removing the selected drive clears the selection; the check below then
                    // selects the first remaining drive.
                    if (toolStripComboBox_disks.Items.IndexOf(disk) >= 0)
                        toolStripComboBox_disks.Items.Remove(disk);
                }
            }

            if (toolStripComboBox_disks.Items.Count > 0 && toolStripComboBox_disks.SelectedIndex == -1)
                toolStripComboBox_disks.SelectedIndex = 0;

            FeaturesReload();
        }

        private void InitializeMcAfeeTool()
        {
            // The tool is looked for in the executable's folder, from which the click handler starts
            // it. Nothing sets the button visible again, so once hidden it stays hidden.
            if (File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "mcafee\\McAfeeUtility.exe")) == false)
                toolStripButton_McAfee.Visible = false;
        }

        //Refresh
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FeaturesReload();
            ShowSelectedInfo();
        }

        //Rescan
        private void rescanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reload();
        }

        private void toolStripButton_McAfee_Click(object sender, EventArgs e)
        {
            // The working directory is set to the tool's own folder, next to the executable.
            string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "mcafee");
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = Path.Combine(path, "McAfeeUtility.exe");
            startInfo.WorkingDirectory = path;
            Process.Start(startInfo);
        }

        /// <summary>
        /// Selects the combo entry whose display text and drive index both match. If nothing
        /// matches, the selection is left as it is.
        /// </summary>
        private void SwitchSelectedItem(string modelname, int number)
        {
            int ti = 0;
            for (; ti < toolStripComboBox_disks.Items.Count; ti++)
            {
                // A drive is selected when its combo text equals modelname and its drive index
                // equals number, wherever it sits in the combo.
                if (toolStripComboBox_disks.Items[ti].ToString() == modelname && number == ((DiskHelper)toolStripComboBox_disks.Items[ti]).index)
                {
                    // Setting a different index raises SelectedIndexChanged, which refreshes the
                    // features and status for that drive.
                    toolStripComboBox_disks.SelectedIndex = ti;
                    break;
                }
            }
        }

        /// <summary>
        /// Public so that other code can lock or unlock drive switching; only the combo is
        /// affected, not the menus.
        /// </summary>
        public void SetToolStripEnable(bool enable)
        {
            toolStripComboBox_disks.Enabled = enable;
        }

        /// <summary>
        /// Child controls are disposed by base.Dispose; components is only disposed when it has
        /// been assigned.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus, toolbar, status bar and fill-docked feature panel. The
        /// hide-unsupported option starts checked and the hide-drives option starts unchecked. F5
        /// is bound to Refresh and F6 to Rescan, and the form's Load event is wired to Main_Load,
        /// which starts the first scan.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
            this.statusStrip_main = new StatusStrip();
            this.toolStripStatusLabel_info = new ToolStripStatusLabel();
            this.toolStripStatusLabel_SNStatues = new ToolStripStatusLabel();
            this.menuStrip_main = new MenuStrip();
            this.functionToolStripMenuItem = new ToolStripMenuItem();
            this.refreshToolStripMenuItem = new ToolStripMenuItem();
            this.rescanToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.accessCodeToolStripMenuItem = new ToolStripMenuItem();
            this.changeAccessCodeToolStripMenuItem = new ToolStripMenuItem();
            this.viewToolStripMenuItem = new ToolStripMenuItem();
            this.hideUnsupportFeaturesToolStripMenuItem = new ToolStripMenuItem();
            this.hideNonSQFlashDrivesToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip_main = new ToolStrip();
            this.toolStripLabel_sdisk = new ToolStripLabel();
            this.toolStripComboBox_disks = new ToolStripComboBox();
            this.toolStripButton_Enable = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton_McAfee = new ToolStripButton();
            this.panel_main = new Panel();
            this.statusStrip_main.SuspendLayout();
            this.menuStrip_main.SuspendLayout();
            this.toolStrip_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip_main
            // 
            this.statusStrip_main.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel_info,
            this.toolStripStatusLabel_SNStatues});
            this.statusStrip_main.Location = new Point(0, 459);
            this.statusStrip_main.Name = "statusStrip_main";
            this.statusStrip_main.Size = new Size(586, 22);
            this.statusStrip_main.TabIndex = 3;
            this.statusStrip_main.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_info
            // 
            this.toolStripStatusLabel_info.Name = "toolStripStatusLabel_info";
            this.toolStripStatusLabel_info.Size = new Size(17, 17);
            this.toolStripStatusLabel_info.Text = "--";
            // 
            // toolStripStatusLabel_SNStatues
            // 
            this.toolStripStatusLabel_SNStatues.Name = "toolStripStatusLabel_SNStatues";
            this.toolStripStatusLabel_SNStatues.Size = new Size(17, 17);
            this.toolStripStatusLabel_SNStatues.Text = "--";
            // 
            // menuStrip_main
            // 
            this.menuStrip_main.Items.AddRange(new ToolStripItem[] {
            this.functionToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip_main.Location = new Point(0, 0);
            this.menuStrip_main.Name = "menuStrip_main";
            this.menuStrip_main.Size = new Size(586, 24);
            this.menuStrip_main.TabIndex = 0;
            this.menuStrip_main.Text = "menuStrip1";
            // 
            // functionToolStripMenuItem
            // 
            this.functionToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.rescanToolStripMenuItem,
            this.toolStripSeparator2,
            this.accessCodeToolStripMenuItem,
            this.changeAccessCodeToolStripMenuItem});
            this.functionToolStripMenuItem.Name = "functionToolStripMenuItem";
            this.functionToolStripMenuItem.Size = new Size(66, 20);
            this.functionToolStripMenuItem.Text = "&Function";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = Keys.F5;
            this.refreshToolStripMenuItem.Size = new Size(185, 22);
            this.refreshToolStripMenuItem.Text = "Re&fresh";
            this.refreshToolStripMenuItem.Click += new EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // rescanToolStripMenuItem
            // 
            this.rescanToolStripMenuItem.Name = "rescanToolStripMenuItem";
            this.rescanToolStripMenuItem.ShortcutKeys = Keys.F6;
            this.rescanToolStripMenuItem.Size = new Size(185, 22);
            this.rescanToolStripMenuItem.Text = "&Rescan";
            this.rescanToolStripMenuItem.Click += new EventHandler(this.rescanToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(182, 6);
            // 
            // accessCodeToolStripMenuItem
            // 
            this.accessCodeToolStripMenuItem.Name = "accessCodeToolStripMenuItem";
            this.accessCodeToolStripMenuItem.Size = new Size(185, 22);
            this.accessCodeToolStripMenuItem.Text = "&Access Code";
            this.accessCodeToolStripMenuItem.Click += new EventHandler(this.accessCodeToolStripMenuItem_Click);
            // 
            // changeAccessCodeToolStripMenuItem
            // 
            this.changeAccessCodeToolStripMenuItem.Name = "changeAccessCodeToolStripMenuItem";
            this.changeAccessCodeToolStripMenuItem.Size = new Size(185, 22);
            this.changeAccessCodeToolStripMenuItem.Text = "&Change Access Code";
            this.changeAccessCodeToolStripMenuItem.Click += new EventHandler(this.changeAccessCodeToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.hideUnsupportFeaturesToolStripMenuItem,
            this.hideNonSQFlashDrivesToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // hideUnsupportFeaturesToolStripMenuItem
            // 
            this.hideUnsupportFeaturesToolStripMenuItem.Checked = true;
            this.hideUnsupportFeaturesToolStripMenuItem.CheckOnClick = true;
            this.hideUnsupportFeaturesToolStripMenuItem.CheckState = CheckState.Checked;
            this.hideUnsupportFeaturesToolStripMenuItem.Name = "hideUnsupportFeaturesToolStripMenuItem";
            this.hideUnsupportFeaturesToolStripMenuItem.Size = new Size(207, 22);
            this.hideUnsupportFeaturesToolStripMenuItem.Text = "Hide Unsupport Features";
            this.hideUnsupportFeaturesToolStripMenuItem.Click += new EventHandler(this.hideUnsupportFeaturesToolStripMenuItem_Click);
            // 
            // hideNonSQFlashDrivesToolStripMenuItem
            // 
            this.hideNonSQFlashDrivesToolStripMenuItem.CheckOnClick = true;
            this.hideNonSQFlashDrivesToolStripMenuItem.Name = "hideNonSQFlashDrivesToolStripMenuItem";
            this.hideNonSQFlashDrivesToolStripMenuItem.Size = new Size(207, 22);
            this.hideNonSQFlashDrivesToolStripMenuItem.Text = "Hide Non-SQFlash Drives";
            this.hideNonSQFlashDrivesToolStripMenuItem.Click += new EventHandler(this.hideNonSQFlashDrivesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new Size(107, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip_main
            // 
            this.toolStrip_main.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel_sdisk,
            this.toolStripComboBox_disks,
            this.toolStripButton_Enable,
            this.toolStripSeparator1,
            this.toolStripButton_McAfee});
            this.toolStrip_main.Location = new Point(0, 24);
            this.toolStrip_main.Name = "toolStrip_main";
            this.toolStrip_main.Size = new Size(586, 27);
            this.toolStrip_main.TabIndex = 1;
            this.toolStrip_main.Text = "toolStrip1";
            // 
            // toolStripLabel_sdisk
            // 
            this.toolStripLabel_sdisk.Image = SQFUtility.Properties.Resources.drives;
            this.toolStripLabel_sdisk.Name = "toolStripLabel_sdisk";
            this.toolStripLabel_sdisk.Size = new Size(16, 24);
            // 
            // toolStripComboBox_disks
            // 
            this.toolStripComboBox_disks.Name = "toolStripComboBox_disks";
            this.toolStripComboBox_disks.Size = new Size(220, 27);
            this.toolStripComboBox_disks.SelectedIndexChanged += new EventHandler(this.toolStripComboBox_disks_SelectedIndexChanged);
            // 
            // toolStripButton_Enable
            // 
            this.toolStripButton_Enable.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Enable.Image = ((Image)(resources.GetObject("toolStripButton_Enable.Image")));
            this.toolStripButton_Enable.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_Enable.Name = "toolStripButton_Enable";
            this.toolStripButton_Enable.Size = new Size(46, 24);
            this.toolStripButton_Enable.Text = "Enable";
            this.toolStripButton_Enable.Click += new EventHandler(this.toolStripButton_Enable_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 27);
            // 
            // toolStripButton_McAfee
            // 
            this.toolStripButton_McAfee.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_McAfee.Image = SQFUtility.Properties.Resources.mcafee;
            this.toolStripButton_McAfee.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_McAfee.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_McAfee.Name = "toolStripButton_McAfee";
            this.toolStripButton_McAfee.Size = new Size(24, 24);
            this.toolStripButton_McAfee.Text = "McAfee for SQFlash";
            this.toolStripButton_McAfee.Click += new EventHandler(this.toolStripButton_McAfee_Click);
            // 
            // panel_main
            // 
            this.panel_main.AutoScroll = true;
            this.panel_main.AutoScrollMargin = new Size(3, 3);
            this.panel_main.AutoScrollMinSize = new Size(3, 3);
            this.panel_main.AutoSize = true;
            this.panel_main.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel_main.BackColor = Color.White;
            this.panel_main.Dock = DockStyle.Fill;
            this.panel_main.Location = new Point(0, 51);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new Size(586, 408);
            this.panel_main.TabIndex = 4;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(586, 481);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.toolStrip_main);
            this.Controls.Add(this.statusStrip_main);
            this.Controls.Add(this.menuStrip_main);
            this.MainMenuStrip = this.menuStrip_main;
            this.MinimumSize = new Size(320, 256);
            this.Name = "FormMain";
            this.Text = "SQFlash Utility";
            this.Load += new EventHandler(this.Main_Load);
            this.statusStrip_main.ResumeLayout(false);
            this.statusStrip_main.PerformLayout();
            this.menuStrip_main.ResumeLayout(false);
            this.menuStrip_main.PerformLayout();
            this.toolStrip_main.ResumeLayout(false);
            this.toolStrip_main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Left null here, so the Dispose override skips it.
        /// </summary>
        private IContainer components = null;
        private StatusStrip statusStrip_main;
        private MenuStrip menuStrip_main;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel_info;
        private ToolStripMenuItem functionToolStripMenuItem;
        private ToolStripMenuItem accessCodeToolStripMenuItem;
        private ToolStripMenuItem changeAccessCodeToolStripMenuItem;
        private ToolStrip toolStrip_main;
        private ToolStripComboBox toolStripComboBox_disks;
        private ToolStripButton toolStripButton_Enable;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel_sdisk;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem hideUnsupportFeaturesToolStripMenuItem;
        private Panel panel_main;
        private ToolStripStatusLabel toolStripStatusLabel_SNStatues;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem rescanToolStripMenuItem;
        private ToolStripMenuItem hideNonSQFlashDrivesToolStripMenuItem;
        private ToolStripButton toolStripButton_McAfee;
    }
}
