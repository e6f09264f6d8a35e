using Aspose.Words;
using Aspose.Words.Drawing;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DOCXMigrator
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        #region Function declaration...
        // Function to Add Watermarks
        static void AddTextWatermark(Document doc, string watermarkText)
        {
            //Create a watermark
            Shape watermark = new Shape(doc, ShapeType.TextPlainText);
            watermark.Name = "WaterMark";
            watermark.TextPath.Text = watermarkText;
            watermark.TextPath.FontFamily = "Arial";
            watermark.Width = 500;
            watermark.Height = 100;
            watermark.Rotation = -40;
            watermark.Fill.Color = Color.Gray;
            watermark.StrokeColor = Color.Gray;
            watermark.RelativeHorizontalPosition = RelativeHorizontalPosition.Page;
            watermark.RelativeVerticalPosition = RelativeVerticalPosition.Page;
            watermark.WrapType = WrapType.None;
            watermark.VerticalAlignment = VerticalAlignment.Center;
            watermark.HorizontalAlignment = Aspose.Words.Drawing.HorizontalAlignment.Center;

            //Create a new paragraph and append the watermark to this paragraph
            Paragraph watermarkPara = new Paragraph(doc);
            watermarkPara.AppendChild(watermark);

            //Insert watermark into all headers
            foreach (Section sect in doc.Sections)
            {
                InsertWatermarkIntoHeader(watermarkPara, sect, HeaderFooterType.HeaderPrimary);
                InsertWatermarkIntoHeader(watermarkPara, sect, HeaderFooterType.HeaderFirst);
                InsertWatermarkIntoHeader(watermarkPara, sect, HeaderFooterType.HeaderEven);
            }
        }

        // Function to add watermarks to document header
        static void InsertWatermarkIntoHeader(Paragraph watermarkPara, Section sect, HeaderFooterType headerType)
        {
            HeaderFooter header = sect.HeadersFooters[headerType];

            if (header == null)
            {
                //no header of the specifed type present, creating it 
                header = new HeaderFooter(sect.Document, headerType);
                sect.HeadersFooters.Add(header);
            }

            // insert a copy of the wartermark into the header
            header.AppendChild(watermarkPara.Clone(true));
        }

        // Function to convert a document into the selected output format
        public void ReadFolderStructure(int num, int iSavingType, Aspose.Email.Storage.Pst.FolderInfo folderInfo_Write, string folderPath, string strTreePath, string strCurrentFolder)
        {
            try
            {
                Aspose.Email.Mapi.MapiMessage currentMapiMessage = null;
                StreamReader reader = null;
                string strFileNm = string.Empty;
                int charLastIndex = strTreePath.LastIndexOf('\\');
                if (charLastIndex != -1)
                {
                    strFileNm = strTreePath.ToString().Substring(charLastIndex + 1);
                    charLastIndex = strFileNm.ToString().LastIndexOf('.');
                    if (charLastIndex != -1)
                        strFileNm = strFileNm.ToString().Substring(0, charLastIndex);
                }
                ShowProgress(num);
                if (iSavingType == 0)
                {
                    string rtOutputPath = folderPath + @"\" + strFileNm + ".pdf";
                    Document docRt = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docRt, "Confidential");
                    docRt.Save(rtOutputPath, Aspose.Words.SaveFormat.Pdf);
                }
                else if (iSavingType == 1)
                {
                    string htmlOutputPath = folderPath + @"\" + strFileNm + ".html";
                    Document docx = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docx, "Confidential");
                    docx.Save(htmlOutputPath, Aspose.Words.SaveFormat.Html);
                }
                else if (iSavingType == 2)
                {
                    string txtOutputPath = folderPath + @"\" + strFileNm + ".txt";
                    Document docTxt = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docTxt, "Confidential");
                    docTxt.Save(txtOutputPath, Aspose.Words.SaveFormat.Text);
                }
                else if (iSavingType == 3)
                {
                    string rtfOutputPath = folderPath + @"\" + strFileNm + ".rtf";
                    Document docr = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docr, "Confidential");
                    docr.Save(rtfOutputPath, Aspose.Words.SaveFormat.Rtf);
                }
                else if (iSavingType == 4)
                {
                    string msgOutputPath = folderPath + @"\" + strFileNm + ".rtf";
                    try
                    {
                        Document doc = new Document(strTreePath);
                        doc.Save(msgOutputPath, Aspose.Words.SaveFormat.Rtf);
                    }
                    catch { }
                    if (File.Exists(msgOutputPath))
                    {
                        reader = new StreamReader(msgOutputPath, System.Text.Encoding.UTF8);
                        currentMapiMessage = Aspose.Email.Mapi.MapiMessage.FromFile(@"D:\aa\Single.msg");
                        currentMapiMessage.BodyRtf = reader.ReadToEnd();
                        currentMapiMessage.Subject = strFileNm;
                        currentMapiMessage.SetMessageFlags(Aspose.Email.Mapi.MapiMessageFlags.MSGFLAG_SUBMIT);
                        reader.Close();

                        string strEmlFilePath = folderPath + @"\" + num.ToString() + ".msg";
                        currentMapiMessage.Save(strEmlFilePath);
                        if (File.Exists(strEmlFilePath))
                        {
                            Aspose.Email.MailMessage emlMessage = Aspose.Email.MailMessage.Load(strEmlFilePath);
                            emlMessage.Date = DateTime.Now;
                            emlMessage.From = txtUserName.Text;
                            string saveEmlPath = folderPath + @"\" + strFileNm + ".eml";
                            emlMessage.Save(saveEmlPath, Aspose.Email.SaveOptions.DefaultEml);
                        }
                        try
                        {
                            File.Delete(msgOutputPath);
                            File.Delete(strEmlFilePath);
                        }
                        catch { }
                    }
                }
                else if (iSavingType == 5)
                {
                    string msgOutputPath = folderPath + @"\" + strFileNm + ".rtf";
                    try
                    {
                        Document doc = new Document(strTreePath);
                        doc.Save(msgOutputPath, Aspose.Words.SaveFormat.Rtf);
                    }
                    catch { }
                    if (File.Exists(msgOutputPath))
                    {
                        reader = new StreamReader(msgOutputPath, System.Text.Encoding.UTF8);
                        currentMapiMessage = Aspose.Email.Mapi.MapiMessage.FromFile(@"D:\aa\Single.msg");
                        currentMapiMessage.BodyRtf = reader.ReadToEnd();
                        currentMapiMessage.Subject = strFileNm;
                        currentMapiMessage.SetMessageFlags(Aspose.Email.Mapi.MapiMessageFlags.MSGFLAG_SUBMIT);
                        reader.Close();

                        string strEmlFilePath = folderPath + @"\" + num.ToString() + ".msg";
                        currentMapiMessage.Save(strEmlFilePath);
                        if (File.Exists(strEmlFilePath))
                        {
                            Aspose.Email.MailMessage emlMessage = Aspose.Email.MailMessage.Load(strEmlFilePath);
                            emlMessage.Date = DateTime.Now;
                            emlMessage.From = txtUserName.Text;
                            string saveEmlPath = folderPath + @"\" + strFileNm + ".msg";
                            emlMessage.Save(saveEmlPath, Aspose.Email.SaveOptions.DefaultMsgUnicode);
                        }
                        try
                        {
                            File.Delete(msgOutputPath);
                            File.Delete(strEmlFilePath);
                        }
                        catch { }
                    }
                }
                else if (iSavingType == 6)
                {
                    string msgOutputPath = folderPath + @"\" + strFileNm + ".rtf";
                    try
                    {
                        Document doc = new Document(strTreePath);
                        doc.Save(msgOutputPath, Aspose.Words.SaveFormat.Rtf);
                    }
                    catch { }
                    if (File.Exists(msgOutputPath))
                    {
                        reader = new StreamReader(msgOutputPath, System.Text.Encoding.UTF8);
                        currentMapiMessage = Aspose.Email.Mapi.MapiMessage.FromFile(@"D:\aa\Single.msg");
                        currentMapiMessage.BodyRtf = reader.ReadToEnd();
                        currentMapiMessage.Subject = strFileNm;
                        currentMapiMessage.SetMessageFlags(Aspose.Email.Mapi.MapiMessageFlags.MSGFLAG_SUBMIT);
                        reader.Close();

                        string strEmlFilePath = folderPath + @"\" + num.ToString() + ".msg";
                        currentMapiMessage.Save(strEmlFilePath);
                        if (File.Exists(strEmlFilePath))
                        {
                            Aspose.Email.MailMessage emlMessage = Aspose.Email.MailMessage.Load(strEmlFilePath);
                            emlMessage.Date = DateTime.Now;
                            emlMessage.From = txtUserName.Text;
                            Aspose.Email.Mapi.MapiMessage mapiMessages = Aspose.Email.Mapi.MapiMessage.FromMailMessage(emlMessage);
                            folderInfo_Write.AddMessage(mapiMessages);
                        }
                        try
                        {
                            File.Delete(msgOutputPath);
                            File.Delete(strEmlFilePath);
                        }
                        catch { }
                    }
                }
                else if (iSavingType == 7)
                {
                    string xpsOutputPath = folderPath + @"\" + strFileNm + ".xps";
                    Document docXps = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docXps, "Confidential");
                    docXps.Save(xpsOutputPath, Aspose.Words.SaveFormat.Xps);
                }
                else if (iSavingType == 8)
                {
                    string mhtmOutputPath = folderPath + @"\" + strFileNm + ".mhtml";
                    Document docm = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docm, "Confidential");
                    docm.Save(mhtmOutputPath, Aspose.Words.SaveFormat.Mhtml);
                }
                else if (iSavingType == 9)
                {
                    string emfOutputPath = folderPath + @"\" + strFileNm + ".emf";
                    Document docEmf = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docEmf, "Confidential");
                    docEmf.Save(emfOutputPath, Aspose.Words.SaveFormat.Emf);
                }
                else if (iSavingType == 10)
                {
                    string epubOutputPath = folderPath + @"\" + strFileNm + ".epub";
                    Document docEpub = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docEpub, "Confidential");
                    docEpub.Save(epubOutputPath, Aspose.Words.SaveFormat.Epub);
                }
                else if (iSavingType == 11)
                {
                    string oxpsOutputPath = folderPath + @"\" + strFileNm + ".oxps";
                    Document docOxps = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docOxps, "Confidential");
                    docOxps.Save(oxpsOutputPath, Aspose.Words.SaveFormat.OpenXps);
                }
                else if (iSavingType == 12)
                {
                    string jpegOutputPath = folderPath + @"\" + strFileNm + ".jpg";
                    Document docJpeg = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docJpeg, "Confidential");
                    docJpeg.Save(jpegOutputPath, Aspose.Words.SaveFormat.Jpeg);
                }
                else if (iSavingType == 13)
                {
                    string gifOutputPath = folderPath + @"\" + strFileNm + ".gif";
                    Document docGif = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docGif, "Confidential");
                    docGif.Save(gifOutputPath, Aspose.Words.SaveFormat.Gif);
                }
                else if (iSavingType == 14)
                {
                    string bmpOutputPath = folderPath + @"\" + strFileNm + ".bmp";
                    Document docBmp = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docBmp, "Confidential");
                    docBmp.Save(bmpOutputPath, Aspose.Words.SaveFormat.Bmp);
                }
                else if (iSavingType == 15)
                {
                    string pngOutputPath = folderPath + @"\" + strFileNm + ".png";
                    Document docPng = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docPng, "Confidential");
                    docPng.Save(pngOutputPath, Aspose.Words.SaveFormat.Png);
                }
                else if (iSavingType == 16)
                {
                    string tiffOutputPath = folderPath + @"\" + strFileNm + ".tif";
                    Document docTiff = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docTiff, "Confidential");
                    docTiff.Save(tiffOutputPath, Aspose.Words.SaveFormat.Tiff);
                }
                else if (iSavingType == 17)
                {
                    string docOutputPath = folderPath + @"\" + strFileNm + ".doc";
                    Document doc = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(doc, "Confidential");
                    doc.Save(docOutputPath, Aspose.Words.SaveFormat.Doc);
                }
                else if (iSavingType == 18)
                {
                    string docxOutputPath = folderPath + @"\" + strFileNm + ".docx";
                    Document docx = new Document(strTreePath);
                    if (licenseAvailable)
                        AddTextWatermark(docx, "Confidential");
                    docx.Save(docxOutputPath, Aspose.Words.SaveFormat.Docx);
                }
            }
            catch
            { }
        }

        // Function to Create Folder Structure
        private void CreateFolderStructure()
        {

            try
            {
                int Length = strSourceDirectory.Length;
                string strPrevoiusSrcDir = string.Empty;
                int iCount = 0;
                int i = 0;
                for (i = 0; i < srcDocxFiles.Count; i++)
                {
                    try
                    {

                        if (cancelRequested)
                            break;

                        try
                        {
                            if (m_strWorkingDirectory.Length == 0)
                            {
                                int iLen = srcDocxFiles[i].ToString().IndexOf(@"\", 3);
                                if (iLen != -1)
                                {
                                    string strNm = srcDocxFiles[i].ToString().Substring(0, iLen);
                                    strSourceDirectory = strNm;
                                    Length = strSourceDirectory.Length;
                                }
                                else
                                {
                                    strSourceDirectory = srcDocxFiles[i].ToString().Substring(0, 3);
                                    Length = strSourceDirectory.Length;
                                }
                            }
                        }
                        catch { }
                        string HeaderName = string.Empty;
                        int charLastIndex = srcDocxFiles[i].ToString().LastIndexOf('\\');
                        if (charLastIndex != -1)
                        {
                            HeaderName = srcDocxFiles[i].ToString().Substring(charLastIndex + 1);
                            m_strCurrentFolder = srcDocxFiles[i].ToString().Substring(0, charLastIndex);
                            string strTargetWrite1 = m_strCurrentFolder;
                            if (strTargetWrite1.Length > 40)
                            {
                                strTargetWrite1 = strTargetWrite1.Remove(0, strTargetWrite1.Length - 40);
                                strTargetWrite1 = "..." + strTargetWrite1;
                            }
                            m_strCurrentFolder = strTargetWrite1;
                            charLastIndex = HeaderName.ToString().LastIndexOf('.');
                            if (charLastIndex != -1)
                                HeaderName = HeaderName.ToString().Substring(0, charLastIndex);
                        }

                        string strPreviousFolder = string.Empty;
                        string strLocal = string.Empty;
                        charLastIndex = strSourceDirectory.ToString().LastIndexOf('\\');
                        if (charLastIndex != -1)
                        {
                            strLocal = strSourceDirectory.ToString().Substring(charLastIndex + 1);
                            strPreviousFolder = strLocal;
                            try
                            {

                                strPreviousFolder = txtDestinationDir.Text + '\\' + strPreviousFolder;
                                if (!System.IO.Directory.Exists(strPreviousFolder))
                                {
                                    System.IO.Directory.CreateDirectory(strPreviousFolder);

                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            strPreviousFolder = txtDestinationDir.Text;
                        }

                        string strLast = srcDocxFiles[i].ToString().Substring(Length + 1);
                        charLastIndex = strSourceDirectory.ToString().LastIndexOf('\\');
                        if (charLastIndex != -1)
                        {
                            while (charLastIndex != -1)
                            {
                                charLastIndex = strLast.IndexOf('\\');
                                if (charLastIndex != -1)
                                {
                                    string Part1 = strLast.Substring(0, charLastIndex);
                                    if (!System.IO.Directory.Exists(strPreviousFolder + '\\' + Part1))
                                    {
                                        strPreviousFolder = strPreviousFolder + '\\' + Part1;
                                        System.IO.Directory.CreateDirectory(strPreviousFolder);
                                    }
                                    else
                                        strPreviousFolder = strPreviousFolder + '\\' + Part1;

                                    strLast = strLast.Remove(0, charLastIndex + 1);
                                }

                                else
                                {
                                    break;
                                }
                            }
                        }

                        string strCur = string.Empty;
                        int last = srcDocxFiles[i].ToString().LastIndexOf('\\');
                        if (last != -1)
                        {
                            strCur = srcDocxFiles[i].ToString().Substring(0, last);
                            if ((strCur == strPrevoiusSrcDir) || (strPrevoiusSrcDir.Length == 0))
                                iCount = iCount + 1;
                            else
                                iCount = 1;
                            strPrevoiusSrcDir = strCur;

                        }
                        else
                            iCount = i;

                        ReadFolderStructure(iCount, 2, null, strPreviousFolder, srcDocxFiles[i].ToString(), "");

                    }
                    catch
                    { }
                }

                string strUsage;
                if (cancelRequested)
                    strUsage = "The conversion process has been stopped.";
                else
                    strUsage = "The documents have been converted.";

                string strShowDir = txtDestinationDir.Text.Trim();
                strUsage += string.Concat("\r\nThe converted documents are saved at: ", strShowDir);
                string strSed = txtDestinationDir.Text;


                UpdateControlState();
                TopMostMessageBox.Show(strUsage, productApplicationName);
                if (licenseAvailable)
                {
                    strUsage = "You have activated the Watermark feature in this converter wizard. Please upgrade to expert version by visiting our website at https://purchase.aspose.com/upgrade-my-evaluation for unrestricted usage of our API.";
                    TopMostMessageBox.Show(strUsage, productApplicationName);
                }

                if (System.IO.Directory.Exists(strSed))
                {
                    System.Diagnostics.Process.Start(@"explorer.exe", "\"" + strSed + "\"");
                }


            }
            catch (System.Exception te)
            {
                MessageBox.Show(te.Message);
            }
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.tabBoxes = new System.Windows.Forms.TabControl();
            this.tabPageWizard = new System.Windows.Forms.TabPage();
            this.rtlUsingAspose = new System.Windows.Forms.RichTextBox();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.lblDestinationPath = new System.Windows.Forms.Label();
            this.txtDestinationDir = new System.Windows.Forms.TextBox();
            this.btnBrowseDestination = new System.Windows.Forms.Button();
            this.lblFileFormat = new System.Windows.Forms.Label();
            this.cmbOutputFormat = new System.Windows.Forms.ComboBox();
            this.oWatchProgress = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlSource = new System.Windows.Forms.Panel();
            this.lblSelectFile = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.tvFiles = new System.Windows.Forms.TreeView();
            this.grpSelection = new System.Windows.Forms.GroupBox();
            this.btnLocalSelection = new System.Windows.Forms.Button();
            this.btnAnalyse = new System.Windows.Forms.Button();
            this.btnFullAction = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.tabPageAbout = new System.Windows.Forms.TabPage();
            this.lnkWebsite = new System.Windows.Forms.LinkLabel();
            this.bwFindFolders = new System.ComponentModel.BackgroundWorker();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.tabBoxes.SuspendLayout();
            this.tabPageWizard.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.pnlSource.SuspendLayout();
            this.grpSelection.SuspendLayout();
            this.tabPageAbout.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabBoxes
            // 
            this.tabBoxes.Controls.Add(this.tabPageWizard);
            this.tabBoxes.Controls.Add(this.tabPageAbout);
            this.tabBoxes.Location = new System.Drawing.Point(12, 12);
            this.tabBoxes.Name = "tabBoxes";
            this.tabBoxes.SelectedIndex = 0;
            this.tabBoxes.Size = new System.Drawing.Size(576, 436);
            // 
            // tabPageWizard
            // 
            this.tabPageWizard.Controls.Add(this.pnlOptions);
            this.tabPageWizard.Controls.Add(this.pnlSource);
            this.tabPageWizard.Controls.Add(this.rtlUsingAspose);
            this.tabPageWizard.Controls.Add(this.grpSelection);
            this.tabPageWizard.Controls.Add(this.btnAnalyse);
            this.tabPageWizard.Controls.Add(this.btnFullAction);
            this.tabPageWizard.Controls.Add(this.btnBack);
            this.tabPageWizard.Controls.Add(this.btnNext);
            this.tabPageWizard.Name = "tabPageWizard";
            // 
            // rtlUsingAspose
            // 
            this.rtlUsingAspose.Location = new System.Drawing.Point(6, 6);
            this.rtlUsingAspose.Name = "rtlUsingAspose";
            this.rtlUsingAspose.ReadOnly = true;
            this.rtlUsingAspose.Size = new System.Drawing.Size(556, 340);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.lblDestinationPath);
            this.pnlOptions.Controls.Add(this.txtDestinationDir);
            this.pnlOptions.Controls.Add(this.btnBrowseDestination);
            this.pnlOptions.Controls.Add(this.lblFileFormat);
            this.pnlOptions.Controls.Add(this.cmbOutputFormat);
            this.pnlOptions.Controls.Add(this.oWatchProgress);
            this.pnlOptions.Controls.Add(this.lblStatus);
            this.pnlOptions.Location = new System.Drawing.Point(6, 6);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(556, 340);
            // 
            // lblDestinationPath
            // 
            this.lblDestinationPath.AutoSize = true;
            this.lblDestinationPath.Location = new System.Drawing.Point(0, 0);
            this.lblDestinationPath.Name = "lblDestinationPath";
            this.lblDestinationPath.Text = "Destination folder:";
            // 
            // txtDestinationDir
            // 
            this.txtDestinationDir.Location = new System.Drawing.Point(0, 20);
            this.txtDestinationDir.Name = "txtDestinationDir";
            this.txtDestinationDir.Size = new System.Drawing.Size(470, 20);
            // 
            // btnBrowseDestination
            // 
            this.btnBrowseDestination.Location = new System.Drawing.Point(476, 18);
            this.btnBrowseDestination.Name = "btnBrowseDestination";
            this.btnBrowseDestination.Size = new System.Drawing.Size(80, 23);
            this.btnBrowseDestination.Text = "Browse...";
            this.btnBrowseDestination.Click += new System.EventHandler(this.destPathButton_Click);
            // 
            // lblFileFormat
            // 
            this.lblFileFormat.AutoSize = true;
            this.lblFileFormat.Location = new System.Drawing.Point(0, 56);
            this.lblFileFormat.Name = "lblFileFormat";
            this.lblFileFormat.Text = "Conversion:";
            // 
            // cmbOutputFormat
            // 
            this.cmbOutputFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFormat.Location = new System.Drawing.Point(0, 76);
            this.cmbOutputFormat.Name = "cmbOutputFormat";
            this.cmbOutputFormat.Size = new System.Drawing.Size(470, 21);
            // 
            // oWatchProgress
            // 
            this.oWatchProgress.Location = new System.Drawing.Point(0, 120);
            this.oWatchProgress.Name = "oWatchProgress";
            this.oWatchProgress.Size = new System.Drawing.Size(556, 23);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(0, 150);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(556, 23);
            // 
            // pnlSource
            // 
            this.pnlSource.Controls.Add(this.lblSelectFile);
            this.pnlSource.Controls.Add(this.txtFileName);
            this.pnlSource.Controls.Add(this.btnBrowse);
            this.pnlSource.Controls.Add(this.tvFiles);
            this.pnlSource.Location = new System.Drawing.Point(6, 6);
            this.pnlSource.Name = "pnlSource";
            this.pnlSource.Size = new System.Drawing.Size(556, 340);
            // 
            // lblSelectFile
            // 
            this.lblSelectFile.AutoSize = true;
            this.lblSelectFile.Location = new System.Drawing.Point(0, 0);
            this.lblSelectFile.Name = "lblSelectFile";
            this.lblSelectFile.Text = "Source folder:";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(0, 20);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(470, 20);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(476, 18);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 23);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // tvFiles
            // 
            this.tvFiles.CheckBoxes = true;
            this.tvFiles.Location = new System.Drawing.Point(0, 0);
            this.tvFiles.Name = "tvFiles";
            this.tvFiles.Size = new System.Drawing.Size(556, 340);
            this.tvFiles.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvFiles_BeforeExpand);
            // 
            // grpSelection
            // 
            this.grpSelection.Controls.Add(this.btnLocalSelection);
            this.grpSelection.Location = new System.Drawing.Point(6, 352);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Size = new System.Drawing.Size(250, 50);
            this.grpSelection.Text = "Selection";
            // 
            // btnLocalSelection
            // 
            this.btnLocalSelection.Location = new System.Drawing.Point(6, 18);
            this.btnLocalSelection.Name = "btnLocalSelection";
            this.btnLocalSelection.Size = new System.Drawing.Size(120, 23);
            this.btnLocalSelection.Text = "Local folder";
            // 
            // btnAnalyse
            // 
            this.btnAnalyse.Location = new System.Drawing.Point(262, 370);
            this.btnAnalyse.Name = "btnAnalyse";
            this.btnAnalyse.Size = new System.Drawing.Size(75, 23);
            this.btnAnalyse.Text = "Analyse";
            this.btnAnalyse.Visible = false;
            // 
            // btnFullAction
            // 
            this.btnFullAction.Location = new System.Drawing.Point(319, 370);
            this.btnFullAction.Name = "btnFullAction";
            this.btnFullAction.Size = new System.Drawing.Size(75, 23);
            this.btnFullAction.Text = "Full Action";
            this.btnFullAction.Visible = false;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(400, 370);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.Text = "< Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(481, 370);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.Text = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 363);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // tabPageAbout
            // 
            this.tabPageAbout.Controls.Add(this.lnkWebsite);
            this.tabPageAbout.Name = "tabPageAbout";
            this.tabPageAbout.Text = "About";
            // 
            // lnkWebsite
            // 
            this.lnkWebsite.AutoSize = true;
            this.lnkWebsite.Location = new System.Drawing.Point(12, 12);
            this.lnkWebsite.Name = "lnkWebsite";
            this.lnkWebsite.Text = A.c7e9448e006e7294dad7673b50c5cb051.c7324adb7ef7d71544687d030f57e8542( 978);
            this.lnkWebsite.Click += new System.EventHandler(this.lnkWebsite_Click);
            // 
            // bwFindFolders
            // 
            this.bwFindFolders.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFindFolders_DoWork);
            // 
            // MainWindow
            // 
            this.ClientSize = new System.Drawing.Size(600, 460);
            this.Controls.Add(this.tabBoxes);
            this.Name = "MainWindow";
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.tabBoxes.ResumeLayout(false);
            this.tabPageWizard.ResumeLayout(false);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.pnlSource.ResumeLayout(false);
            this.pnlSource.PerformLayout();
            this.grpSelection.ResumeLayout(false);
            this.tabPageAbout.ResumeLayout(false);
            this.tabPageAbout.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
