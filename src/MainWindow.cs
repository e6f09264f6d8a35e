/*
 * A four-step wizard form that lets the user pick a source folder, tick .docx files in a tree,
 * pick a destination folder and then start processing on a worker thread. btnNext_Click drives the
 * steps through currentStep and ShowStep, and each step only shows its own controls. The tree is
 * built by a BackgroundWorker and added on the UI thread through Invoke, and each folder's
 * contents are loaded only when it is first expanded. On the last step the same button either
 * starts the worker or, while a run is going, asks whether to cancel and records the answer in
 * cancelRequested. A registry read at load time decides whether the selection is cut to five files
 * and whether two action buttons are shown.
 */
using System;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;
using System.Reflection;
using System.Security.Principal;
using Microsoft.Win32;

using Aspose.Email.Storage.Mbox;
using Aspose.Email.Mapi;
using Aspose.Email.Mime;
using Aspose.Email.Tools;
using Aspose.Email.Clients.Exchange;
using Aspose.Email.Clients.Exchange.WebService;
using Aspose.Email.Clients;

[assembly: AssemblyVersion("2.1.0.0")]

namespace DOCXMigrator
{
    public partial class MainWindow : Form
    {
        private TreeNode selectedNode;
        private string m_strCurrentFile;
        private string m_strCurrentFolder;
        private string m_strMailboxUri;
        private Aspose.Email.Clients.Exchange.ExchangeMailboxInfo mailboxInfo;
        private Aspose.Email.Clients.Exchange.ExchangeFolderInfo folderInfo;
        public List<string> ListSelectedPath;
        /// <summary>
        /// Count of items reported by ShowProgress; bw_StartProcess resets it to zero before each
        /// run, and it feeds the progress bar's Value.
        /// </summary>
        private int processedCount;
        /// <summary>
        /// Only the value 6 makes the second conversion branch of btnNext_Click create a worker
        /// thread.
        /// </summary>
        private int conversionMode;
        public string strSourceDirectory;
        /// <summary>
        /// Written by the UI thread when the user confirms cancelling and reset by bw_StartProcess
        /// on the worker, so the worker can read it between items.
        /// </summary>
        private bool cancelRequested;
        /// <summary>
        /// Holds the most recent worker; it stays non-null after a run ends, so btnNext_Click tests
        /// the button text rather than this field to tell whether a run is active.
        /// </summary>
        private System.Threading.Thread workerThread;
        private string m_strStatus;
        private System.Threading.Thread monitorThread;
        /// <summary>
        /// Top tree node named after the machine; GetCheckedFiles strips this node's name from
        /// every FullPath to recover real file paths.
        /// </summary>
        TreeNode root;
        /// <summary>
        /// Starts true in LicenseCheck and turns false only when the registry key holds a non-empty
        /// value under the first name read; while it stays true, at most five files are kept.
        /// </summary>
        private bool licenseAvailable;

        private TabControl tabBoxes;
        private TabPage tabPageWizard;
        private Button btnBack;
        private ImageList imgTree;
        private ImageList imgIcons;
        private RichTextBox rtlUsingAspose;
        private Button btnCancel;
        private Panel pnlHeader;
        private Label lblHeader;
        private Panel pnlLeft;
        private Panel pnlStep1;
        private Label lblStep1;
        private Panel pnlStep2;
        private Label lblStep2;
        private Panel pnlStep3;
        private Label lblStep3;
        private Button btnNext;
        private Label lblStep4;
        private Panel pnlStep4;
        private ToolStripMenuItem mnuSelectAll;
        private ToolStripSeparator mnuSeparator1;
        private ToolStripMenuItem mnuDeselectAll;
        private ToolStripSeparator mnuSeparator2;
        private ToolStripMenuItem mnuExpand;
        private ToolStripMenuItem mnuCollapse;
        private ToolStripSeparator mnuSeparator3;
        private ToolStripMenuItem mnuRefresh;
        private ToolStripMenuItem mnuProperties;
        private ContextMenuStrip rightClickMenu;
        private TabPage tabPageAbout;
        private Label lblProductName;
        private LinkLabel lnkWebsite;
        private Label lblVersion;
        private LinkLabel lnkSupport;
        private Label lblCopyright;
        private Label lblDescription;
        private Label lblLicense;
        private Label lblContact;
        private LinkLabel lnkBuyOnline;
        private FolderBrowserDialog folderBrowserDialog;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        private Panel pnlOptions;
        private ComboBox cmbFormat;
        private Label lblFormat;
        private Label lblUserName;
        private TextBox txtUserName;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnBrowseDestination;
        private Label lblDestinationPath;
        private Label lblFileFormat;
        private ComboBox cmbOutputFormat;
        private TextBox txtDestinationDir;
        private Label lblProgress;
        private ProgressBar oWatchProgress;
        private Panel pnlProgress;
        private Panel pnlSource;
        private TextBox txtFileName;
        private TreeView tvFiles;
        private Label lblSelectFile;
        private Label lblSelectedFiles;
        private Label lblStatus;
        private CheckBox chkSubfolders;
        private Button btnAnalyse;
        private Button btnFullAction;
        private Button btnBrowse;
        private Label lblTimeElapsed;
        private Button btnOpenOutput;
        private OpenFileDialog openSourceDialog;
        private GroupBox grpSelection;
        private Button btnLocalSelection;
        private Label lblFileProgress;
        private ProgressBar progressFile;
        private BackgroundWorker bwFindFolders;
        private Label lblLog;
        private TextBox txtLog;
        private CheckBox chkOpenWhenDone;
        private Label lblLogo;
        private PictureBox picLogo;

        #region properties

        public Aspose.Email.Clients.Exchange.WebService.IEWSClient Client { get; set; }

        private string m_LicenseKey = string.Empty;

        private bool m_bAutoDiscoverEnabled = false;

        private string m_sExchangeOrganization = string.Empty, m_sExchangeFQDN = string.Empty;

        /// <summary>
        /// Paths of the checked files handed to the run; refilled each time the user moves from
        /// step 3 to step 4, and its count becomes the progress bar's maximum.
        /// </summary>
        public ArrayList srcDocxFiles = new ArrayList();

        private bool bDontAppendID = false;

        private string m_LoginEmail = string.Empty, m_LoginPassword = string.Empty;

        private string m_strWorkingDirectory = string.Empty;

        private Aspose.Email.Storage.Mbox.MboxrdStorageWriter m_writer = null;

        /// <summary>
        /// Set from the output combo box in populateWithRootFolders and compared in btnNext_Click
        /// to choose which worker to start.
        /// </summary>
        private string m_strConversionType = string.Empty;

        private bool bTreeNodeLoaded = false;

        private string thresholdText = string.Empty;

        private string m_strRegistryKey = string.Empty;

        private string productApplicationName = string.Empty;

        /// <summary>
        /// Wizard step from 1 to 4; btnNext_Click raises it and btnBack_Click lowers it, and both
        /// then call ShowStep with the new value.
        /// </summary>
        private int currentStep = 1;

        private System.Diagnostics.Stopwatch stopwatch = new Stopwatch();

        private IContainer components = null;

        #endregion
        /// <summary>
        /// InitializeComponent must run first because the rich text box and every control that
        /// ShowStep touches are created there.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            rtlUsingAspose.Rtf = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 10872);

            this.ShowStep(currentStep);
        }

        /// <summary>
        /// Runs once from MainWindow_Load, after the controls exist, because it hides buttons and
        /// sets the window title; it always returns true.
        /// </summary>
        private bool LicenseCheck()
        {
            licenseAvailable = true;
            string cryp = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 4);
            byte[] cryptKey = System.Text.Encoding.UTF8.GetBytes(cryp);

            // The key name is stored with each byte XORed with 10, and GetBytes undoes that before
            // the name is used.
            byte[] subKey =GetBytes(cryptKey, 10);

            m_strRegistryKey = System.Text.Encoding.UTF8.GetString(subKey);

            try
            {
                RegistryKey key;
                // A missing key leaves licenseAvailable true and m_LicenseKey empty; any exception
                // while reading is swallowed, leaving the same defaults.
                key = Registry.ClassesRoot.OpenSubKey(m_strRegistryKey);
                if (key != null)
                {
                    object keyType = key.GetValue(A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 21));
                    // Only a present, non-empty value flips the flag; a value that exists but is
                    // empty counts as absent.
                    if (keyType != null && keyType.ToString() != string.Empty)
                    {
                        licenseAvailable = false;
                    }

                    object data = key.GetValue(A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 48));
                    if (data != null && data.ToString() != string.Empty)
                    {
                        m_LicenseKey = data.ToString();
                    }
                }

            }
            catch (Exception) { }

            if (licenseAvailable)
            {
                productApplicationName = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 65);
                thresholdText = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 128);
            }
            else
            {
                productApplicationName = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 65);
                thresholdText = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 217);
                // In this branch both action buttons stay hidden for the rest of the session,
                // because nothing shown here makes them visible again.
                btnAnalyse.Visible = false;
                btnFullAction.Visible = false;
            }
            this.Text = thresholdText;
            return true;
        }
        //Bitwise Operation
        public byte[] GetBytes(  byte[] szData, int iValue) 
        {
            // Returns a new array of the same length, so the input is left unchanged; an empty
            // input gives an empty result.
            byte[] bRetval =new byte[szData.Length];
            for (int i = 0; i < szData.Length; i++)
            {
                // Each byte is XORed with iValue; for example 0x41 ^ 10 gives 0x4B, and XORing
                // 0x4B with 10 again gives back 0x41. A negative iValue makes the result negative,
                // and Convert.ToByte then throws OverflowException.
                bRetval[i] = Convert.ToByte(szData[i] ^ iValue);
            }
            return bRetval;
        }

        #region form events

        /// <summary>
        /// Sets the tab caption and shows only the controls of the given step; steps outside 1 to 4
        /// change nothing. Any exception, including one from the marshalled call, is swallowed.
        /// </summary>
        private void ShowStep(int step)
        {
            try
            {
                // When called from a background thread it re-enters itself on the UI thread
                // through Invoke with the Step delegate, because WinForms controls may only be
                // changed on the thread that created them.
                if (!tabBoxes.InvokeRequired)
                {
                    switch (step)
                    {
                        case 1:
                            tabBoxes.TabPages[0].Text = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 290);
                            rtlUsingAspose.Visible = true;
                            btnBack.Visible = false;
                            lblSelectFile.Visible = false;
                            txtFileName.Visible = false;
                            btnBrowse.Visible = false;
                            pnlSource.Visible = false;
                            tvFiles.Visible = false;
                            pnlOptions.Visible = false;
                            grpSelection.Visible = false;
                            btnLocalSelection.Visible = false;

                            break;
                        case 2:
                            tabBoxes.TabPages[0].Text = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 305);
                            btnBack.Visible = true;
                            pnlSource.Visible = true;
                            txtFileName.Visible = true;
                            btnBrowse.Visible = true;
                            lblSelectFile.Visible = true;
                            rtlUsingAspose.Visible = false;
                            tvFiles.Visible = false;
                            pnlOptions.Visible = false;
                            grpSelection.Visible = false;
                            btnLocalSelection.Visible = false;
                            break;
                        case 3:
                            tabBoxes.TabPages[0].Text = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 334);
                            tvFiles.Visible = true;
                            btnBack.Visible = true;
                            pnlSource.Visible = true;
                            txtFileName.Visible = false;
                            btnBrowse.Visible = false;
                            rtlUsingAspose.Visible = false;
                            lblSelectFile.Visible = false;
                            pnlOptions.Visible = false;
                            // Steps 3 and 4 each rename the Next button, so going back from step 4
                            // to step 3 restores the step 3 text.
                            btnNext.Text = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 363);
                            break;
                        case 4:
                            tabBoxes.TabPages[0].Text = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 378);
                            pnlOptions.Visible = true;
                            tvFiles.Visible = false;
                            btnNext.Text = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 407);
                            // The output combo must be filled on entering step 4, because
                            // btnNext_Click later compares m_strConversionType against the item
                            // added there.
                            populateWithRootFolders();
                            break;
                    }
                }
                else
                {
                    Step level = new Step(ShowStep);
                    object[] val = { step };
                    Invoke(level, val);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Handles every forward move and also the start and cancel of a run. The checks use
        /// currentStep + 1, the step being moved to, so validation runs before the step changes.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e) 
        {
            // Moving from step 2 to step 3 needs a source folder; an empty path keeps the wizard
            // on step 2 and shows a warning.
            if ((currentStep + 1) == 3 && txtFileName.Text.Length == 0)
            {
                tabBoxes.SelectedTab.Text = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 305);
                string strMessage = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 424);
                MessageBoxButtons msgButtons = MessageBoxButtons.OK;
                MessageBox.Show(strMessage, productApplicationName, msgButtons, MessageBoxIcon.Exclamation);
                return;
            }
            else if ((currentStep + 1) == 4)
            {
                // Moving from step 3 to step 4 collects the ticked file nodes recursively; folder
                // nodes are never included.
                List<string> lstFileList =GetCheckedFiles(tvFiles.Nodes);
                if (lstFileList.Count == 0)
                {
                    string strMessage = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 511);
                    MessageBoxButtons msgButtons = MessageBoxButtons.OK;
                    MessageBox.Show(strMessage, productApplicationName, msgButtons, MessageBoxIcon.Exclamation);
                    return;
                }
                if (licenseAvailable)
                {
                    // For example, 8 ticked files become the first 5 in tree order, because
                    // RemoveRange(5, 3) drops the other three.
                    if (lstFileList.Count > 5)
                        lstFileList.RemoveRange(5, lstFileList.Count - 5);
                }
                // The previous selection is cleared first, so going back and forward again never
                // adds duplicates.
                srcDocxFiles.Clear();
                strSourceDirectory = txtFileName.Text;
                ListSelectedPath = lstFileList;

                for (int i = 0; i < lstFileList.Count; i++)
                {
                    srcDocxFiles.Add(lstFileList[i].ToString());
                }
            }

			// Only on step 4 does the click start or cancel work; this branch always returns and
			// never moves past step 4.
			if (currentStep+1 >= 5)
			{
				try
				{

					// The button shows this text only while a run has been started, so this test
					// serves as the running flag.
					if (btnNext.Text == A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 679))
					{
						if (workerThread != null)
						{
							// The worker is paused while the confirmation dialog is open and
							// resumed afterwards whatever the answer; a Yes only sets
							// cancelRequested, which the worker has to read itself.
							workerThread.Suspend();
						}
						string strMessage = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 688);
						MessageBoxButtons msgButtons = MessageBoxButtons.YesNo;
						DialogResult msgResult = MessageBox.Show(strMessage, productApplicationName, msgButtons, MessageBoxIcon.Question);
						if (msgResult == DialogResult.Yes)
							cancelRequested = true;
						else
							cancelRequested = false;
						if (workerThread != null)
						{
							workerThread.Resume();
						}

					}
					else
					{
						m_strWorkingDirectory = strSourceDirectory;
						// The maximum is set before the empty check, so an empty list leaves it at
						// zero and returns without starting anything.
						oWatchProgress.Maximum = srcDocxFiles.Count;
						if (srcDocxFiles.Count == 0)
						{
							string strMessage = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 751);
							MessageBoxButtons msgButtons = MessageBoxButtons.OK;
							MessageBox.Show(strMessage, productApplicationName, msgButtons, MessageBoxIcon.Exclamation);
							return;
						}

						// A destination made only of spaces counts as missing and shows a warning
						// instead of starting.
						if (txtDestinationDir.Text.Trim() != string.Empty)
						{
							// The destination folder is created if it is missing, so the worker
							// can rely on it existing.
							if (m_strConversionType == A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 800))
							{
								if (!System.IO.Directory.Exists(txtDestinationDir.Text))
								{
									System.IO.Directory.CreateDirectory(txtDestinationDir.Text);
								}

								// Controls that would change the run's settings are disabled
								// before Start; UpdateControlState turns them back on.
								workerThread = new System.Threading.Thread(bw_StartProcess);
								if (workerThread != null)
								{
									btnNext.Text = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 679);
									btnBrowseDestination.Enabled = false;
									cmbOutputFormat.Enabled = false;
								}

								workerThread.Start();
							}
							else if (m_strConversionType == A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 817))
							{
								// A new thread is created only when conversionMode is 6.
								if (conversionMode == 6)
								{
									workerThread = new System.Threading.Thread(fnAutodiscoverMultipleStart);
								}
								if (workerThread != null)
								{
									btnNext.Text = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 679);
									cmbOutputFormat.Enabled = false;
								}
								workerThread.Start();
							}
						}
						else
						{
							string strMessage = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 830);
							MessageBoxButtons msgButtons = MessageBoxButtons.OK;
							MessageBox.Show(strMessage, productApplicationName, msgButtons, MessageBoxIcon.Exclamation);
							return;
						}
					}
				}
				catch (Exception oError)
				{
					MessageBox.Show(oError.ToString());
				}
				return;
			}
			else
			{
				// On steps 1 to 3 the click simply advances the wizard and redraws it.
				currentStep++;
				ShowStep(currentStep);
				if (currentStep == 3)
				{
					// Entering step 3 discards any earlier tree, so a changed source folder is
					// read again from disk.
					bTreeNodeLoaded = false;
					if (root != null)
						root.Nodes.Clear();
					if (tvFiles != null)
						tvFiles.Nodes.Clear();

					grpSelection.Visible = true;
					btnLocalSelection.Visible = true;

					// The tree is built off the UI thread; the worker hands the finished root to
					// the UI thread through Invoke in BuildSourceTree.
					bwFindFolders.RunWorkerAsync();
				}
			}
        }
        /// <summary>
        /// Goes back one step only after the user confirms; the Back button is hidden on step 1, so
        /// the step cannot drop below 1 this way.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e) 
        {
            string strMessage = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 883);
            MessageBoxButtons msgButtons = MessageBoxButtons.YesNo;
            DialogResult msgResult = MessageBox.Show(strMessage, productApplicationName, msgButtons, MessageBoxIcon.Question);
            switch (msgResult)
            {
                case DialogResult.Yes:
                    currentStep--;
                    ShowStep(currentStep);
                    break;
            }
        }
        private void lnkWebsite_Click(object sender, EventArgs e)
        {
            ProcessStartInfo procInfo = new ProcessStartInfo(A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 978));
            Process.Start(procInfo);
        }
        #endregion
      
        /// <summary>
        /// Runs on the BackgroundWorker thread. It builds a two-level tree: the machine node and
        /// one node for the chosen folder, whose Tag holds the full path that tvFiles_BeforeExpand
        /// will list.
        /// </summary>
        private void BuildSourceTree()
        {
            root = new TreeNode(System.Environment.MachineName, 0, 0);
             TreeNode child;
            string strNodeName;
            child = new TreeNode(txtFileName.Text, 2, 2);
            child.Tag = txtFileName.Text;    // child's FullPath = 'root\child'
            strNodeName = txtFileName.Text;
            child.Text = strNodeName;
            // A single placeholder child makes the folder node show an expand sign;
            // tvFiles_BeforeExpand replaces it with the real contents.
            child.Nodes.Add(A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 1063));

            root.Nodes.Add(child); 
            // The nodes are created on this thread but attached to the TreeView only on the UI
            // thread.
            Invoke(new MethodInvoker(tvGridControl));
        }
        /// <summary>
        /// Walks the tree depth first and returns the paths of ticked file nodes in tree order. It
        /// recurses into every node, ticked or not, so a ticked file under an unticked folder is
        /// still found; a null collection gives an empty list.
        /// </summary>
        private List<string> GetCheckedFiles(TreeNodeCollection collection)
        {
            // For each element in the collection or child collection...
            List<string> lstFile = new List<string>();
            if (collection != null)
            {
                foreach (TreeNode treeNode in collection)
                {
                    if (treeNode.Checked)
                    {
                        String sPath = System.Environment.MachineName + A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 1070);
                        // Removing the machine-name prefix leaves the folder node's text, which is
                        // the full source path, followed by the names below it. The result is
                        // therefore a usable file path.
                        string filePath = treeNode.FullPath.Replace(sPath, "");
                        // Anything that is not an existing file is treated as a directory and
                        // skipped, so ticked folders, placeholders and files deleted since loading
                        // are left out.
                        FileAttributes mode = File.Exists(filePath) ? File.GetAttributes(filePath) : FileAttributes.Directory;

                        if ((mode & FileAttributes.Directory) != FileAttributes.Directory)
                            lstFile.Add(filePath);
                    }
                    lstFile.AddRange(GetCheckedFiles(treeNode.Nodes));
                }
            }
            // Return the list that accumulated from children.
            return lstFile;
        }

        /// <summary>
        /// Releases the designer-created components when disposing, then lets the base Form release
        /// the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            LicenseCheck();
        }

        /// <summary>
        /// Signature shared by ShowStep and ShowProgress, so either can be marshalled to the UI
        /// thread through Invoke.
        /// </summary>
        private delegate void Step(int step);

        private void tvGridControl()
        {
            tvFiles.Nodes.Add(root);
            // Expanding the root fires BeforeExpand for it, which returns at once because its only
            // child is the folder node and not the placeholder.
            root.Expand();
        }

        // Loads a folder's subfolders and .docx files when it is first expanded
        private void tvFiles_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            TreeNode node = e.Node;
            // Only a node whose sole child is the placeholder is loaded, so each folder is read
            // from disk once and later expansions keep what was loaded. File nodes have no
            // children and no Tag, so they also return here.
            if (node.Nodes.Count != 1 || node.Nodes[0].Text != A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 1063))
                return;
            node.Nodes.Clear();
            string strFolder = node.Tag.ToString();
            try
            {
                foreach (string strDir in Directory.GetDirectories(strFolder))
                {
                    TreeNode child = new TreeNode(Path.GetFileName(strDir), 2, 2);
                    // Each subfolder gets its own full path in Tag and its own placeholder, so it
                    // loads lazily the same way.
                    child.Tag = strFolder + "\\" + child.Text;
                    child.Nodes.Add(A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 1063));
                    node.Nodes.Add(child);
                }
                // Only .docx files directly in this folder are added, as leaf nodes with no Tag;
                // deeper files appear when their subfolders are expanded. A folder the user may
                // not read stays empty, because the access exception is caught after the
                // placeholder has been removed.
                foreach (string strFile in Directory.GetFiles(strFolder, "*.docx"))
                    node.Nodes.Add(new TreeNode(Path.GetFileName(strFile)));
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        private void bwFindFolders_DoWork(object sender, DoWorkEventArgs e)
        {
            BuildSourceTree();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current source path unchanged.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                txtFileName.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Uses the same FolderBrowserDialog as the source picker, so it opens at the last folder
        /// chosen; it returns false and leaves the text box unchanged when cancelled.
        /// </summary>
        private bool SelectDestinationPath()
        {
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return false;
            txtDestinationDir.Text = folderBrowserDialog.SelectedPath;
            return true;
        }

        // Offers the one conversion of this wizard, the local one
        private bool populateWithRootFolders()
        {
            // The item is added only once, so returning to step 4 does not duplicate it; selecting
            // index 0 and storing its text makes m_strConversionType match the test in
            // btnNext_Click.
            if (cmbOutputFormat.Items.Count == 0)
                cmbOutputFormat.Items.Add(A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 800));
            cmbOutputFormat.SelectedIndex = 0;
            m_strConversionType = cmbOutputFormat.SelectedItem.ToString();
            return true;
        }

        // Undoes what starting a conversion did to the controls
        private void UpdateControlState()
        {
            // Safe to call from the worker thread: it calls itself again on the UI thread and
            // returns.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(UpdateControlState));
                return;
            }
            // Restoring the step 4 button text is what tells btnNext_Click that no run is active,
            // so the next click starts a new run instead of offering to cancel.
            btnNext.Text = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 407);
            btnBrowseDestination.Enabled = true;
            cmbOutputFormat.Enabled = true;
        }

        private void bw_StartProcess()
        {
            // Both counters are reset on the worker before CreateFolderStructure runs, so a Yes
            // given in an earlier run does not stop this one.
            processedCount = 0;
            cancelRequested = false;
            CreateFolderStructure();
        }

        private void fnAutodiscoverMultipleStart()
        {
            // Selecting this worker makes the thread end with NotSupportedException as soon as it
            // starts.
            throw new NotSupportedException("The Exchange upload is not part of this program.");
        }

        // Shows the progress of the conversion
        private void ShowProgress(int num)
        {
            // Marshals to the UI thread, then counts one more processed item; num is only shown in
            // the label next to the current folder.
            if (InvokeRequired)
            {
                Invoke(new Step(ShowProgress), num);
                return;
            }
            // processedCount must not go past the maximum that btnNext_Click set to the number of
            // selected files, because ProgressBar.Value throws ArgumentOutOfRangeException above
            // Maximum.
            processedCount++;
            oWatchProgress.Value = processedCount;
            lblStatus.Text = m_strCurrentFolder + " (" + num + ")";
        }
    }
}
