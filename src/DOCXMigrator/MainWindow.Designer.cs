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
            Node watermarkClone = header.AppendChild(watermarkPara.Clone(true));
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
                c06eb2941db7335a833d405ab503ed22b(num);
                if (iSavingType == 0)
                {
                    string rtOutputPath = folderPath + @"\" + strFileNm + ".pdf";
                    Document docRt = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docRt, "Confidential");
                    docRt.Save(rtOutputPath, Aspose.Words.SaveFormat.Pdf);
                }
                else if (iSavingType == 1)
                {
                    string htmlOutputPath = folderPath + @"\" + strFileNm + ".html";
                    Document docx = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docx, "Confidential");
                    Aspose.Words.Saving.SaveOutputParameters sop = docx.Save(htmlOutputPath, Aspose.Words.SaveFormat.Html);
                }
                else if (iSavingType == 2)
                {
                    string txtOutputPath = folderPath + @"\" + strFileNm + ".txt";
                    Document docTxt = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docTxt, "Confidential");
                    Aspose.Words.Saving.SaveOutputParameters sop = docTxt.Save(txtOutputPath, Aspose.Words.SaveFormat.Text);
                }
                else if (iSavingType == 3)
                {
                    string rtfOutputPath = folderPath + @"\" + strFileNm + ".rtf";
                    Document docr = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docr, "Confidential");
                    Aspose.Words.Saving.SaveOutputParameters sop = docr.Save(rtfOutputPath, Aspose.Words.SaveFormat.Rtf);
                }
                else if (iSavingType == 4)
                {
                    string msgOutputPath = folderPath + @"\" + strFileNm + ".rtf";
                    try
                    {
                        Document doc = new Document(strTreePath);
                        Aspose.Words.Saving.SaveOutputParameters sop = doc.Save(msgOutputPath, Aspose.Words.SaveFormat.Rtf);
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
                            emlMessage.From = c1654e1263bc52c61bec08f4cb03501c3.Text;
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
                            emlMessage.From = c1654e1263bc52c61bec08f4cb03501c3.Text;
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
                        Aspose.Words.Saving.SaveOutputParameters sop = doc.Save(msgOutputPath, Aspose.Words.SaveFormat.Rtf);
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
                            emlMessage.From = c1654e1263bc52c61bec08f4cb03501c3.Text;
                            Aspose.Email.Mapi.MapiMessage mapiMessages = Aspose.Email.Mapi.MapiMessage.FromMailMessage(emlMessage);
                            string uniqueID = folderInfo_Write.AddMessage(mapiMessages);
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
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docXps, "Confidential");
                    docXps.Save(xpsOutputPath, Aspose.Words.SaveFormat.Xps);
                }
                else if (iSavingType == 8)
                {
                    string mhtmOutputPath = folderPath + @"\" + strFileNm + ".mhtml";
                    Document docm = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docm, "Confidential");
                    docm.Save(mhtmOutputPath, Aspose.Words.SaveFormat.Mhtml);
                }
                else if (iSavingType == 9)
                {
                    string emfOutputPath = folderPath + @"\" + strFileNm + ".emf";
                    Document docEmf = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docEmf, "Confidential");
                    Aspose.Words.Saving.SaveOutputParameters sop = docEmf.Save(emfOutputPath, Aspose.Words.SaveFormat.Emf);
                }
                else if (iSavingType == 10)
                {
                    string epubOutputPath = folderPath + @"\" + strFileNm + ".epub";
                    Document docEpub = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docEpub, "Confidential");
                    docEpub.Save(epubOutputPath, Aspose.Words.SaveFormat.Epub);
                }
                else if (iSavingType == 11)
                {
                    string oxpsOutputPath = folderPath + @"\" + strFileNm + ".oxps";
                    Document docOxps = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docOxps, "Confidential");
                    Aspose.Words.Saving.SaveOutputParameters sop = docOxps.Save(oxpsOutputPath, Aspose.Words.SaveFormat.OpenXps);
                }
                else if (iSavingType == 12)
                {
                    string jpegOutputPath = folderPath + @"\" + strFileNm + ".jpg";
                    Document docJpeg = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docJpeg, "Confidential");
                    Aspose.Words.Saving.SaveOutputParameters sop = docJpeg.Save(jpegOutputPath, Aspose.Words.SaveFormat.Jpeg);
                }
                else if (iSavingType == 13)
                {
                    string gifOutputPath = folderPath + @"\" + strFileNm + ".gif";
                    Document docGif = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docGif, "Confidential");
                    Aspose.Words.Saving.SaveOutputParameters sop = docGif.Save(gifOutputPath, Aspose.Words.SaveFormat.Gif);
                }
                else if (iSavingType == 14)
                {
                    string bmpOutputPath = folderPath + @"\" + strFileNm + ".bmp";
                    Document docBmp = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docBmp, "Confidential");
                    Aspose.Words.Saving.SaveOutputParameters sop = docBmp.Save(bmpOutputPath, Aspose.Words.SaveFormat.Bmp);
                }
                else if (iSavingType == 15)
                {
                    string pngOutputPath = folderPath + @"\" + strFileNm + ".png";
                    Document docPng = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docPng, "Confidential");
                    Aspose.Words.Saving.SaveOutputParameters sop = docPng.Save(pngOutputPath, Aspose.Words.SaveFormat.Png);
                }
                else if (iSavingType == 16)
                {
                    string tiffOutputPath = folderPath + @"\" + strFileNm + ".tif";
                    Document docTiff = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docTiff, "Confidential");
                    Aspose.Words.Saving.SaveOutputParameters sop = docTiff.Save(tiffOutputPath, Aspose.Words.SaveFormat.Tiff);
                }
                else if (iSavingType == 17)
                {
                    string docOutputPath = folderPath + @"\" + strFileNm + ".doc";
                    Document doc = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(doc, "Confidential");
                    Aspose.Words.Saving.SaveOutputParameters sop = doc.Save(docOutputPath, Aspose.Words.SaveFormat.Doc);
                }
                else if (iSavingType == 18)
                {
                    string docxOutputPath = folderPath + @"\" + strFileNm + ".docx";
                    Document docx = new Document(strTreePath);
                    if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                        AddTextWatermark(docx, "Confidential");
                    Aspose.Words.Saving.SaveOutputParameters sop = docx.Save(docxOutputPath, Aspose.Words.SaveFormat.Docx);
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
                for (i = 0; i < srcMboxFiles.Count; i++)
                {
                    try
                    {

                        if (cc8ce9a2bb7d17db0448c8187d8311cc1)
                            break;

                        try
                        {
                            if (cfaf23b9c2b16ee758bf81261bc81c00d.Length == 0)
                            {
                                int iLen = srcMboxFiles[i].ToString().IndexOf(@"\", 3);
                                if (iLen != -1)
                                {
                                    string strNm = srcMboxFiles[i].ToString().Substring(0, iLen);
                                    strSourceDirectory = strNm;
                                    Length = strSourceDirectory.Length;
                                }
                                else
                                {
                                    strSourceDirectory = srcMboxFiles[i].ToString().Substring(0, 3);
                                    Length = strSourceDirectory.Length;
                                }
                            }
                        }
                        catch { }
                        string HeaderName = string.Empty;
                        int charLastIndex = srcMboxFiles[i].ToString().LastIndexOf('\\');
                        if (charLastIndex != -1)
                        {
                            HeaderName = srcMboxFiles[i].ToString().Substring(charLastIndex + 1);
                            c3f2691dea515a57ce9754c42c63d7678 = srcMboxFiles[i].ToString().Substring(0, charLastIndex);
                            string strTargetWrite1 = c3f2691dea515a57ce9754c42c63d7678;
                            if (strTargetWrite1.Length > 40)
                            {
                                strTargetWrite1 = strTargetWrite1.Remove(0, strTargetWrite1.Length - 40);
                                strTargetWrite1 = "..." + strTargetWrite1;
                            }
                            c3f2691dea515a57ce9754c42c63d7678 = strTargetWrite1;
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

                                strPreviousFolder = cfecadd43e50364ce981d6d41b47573ad.Text + '\\' + strPreviousFolder;
                                if (!System.IO.Directory.Exists(strPreviousFolder))
                                {
                                    System.IO.DirectoryInfo objSubDir = System.IO.Directory.CreateDirectory(strPreviousFolder);

                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            strPreviousFolder = cfecadd43e50364ce981d6d41b47573ad.Text;
                        }

                        string strLast = srcMboxFiles[i].ToString().Substring(Length + 1);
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
                                        System.IO.DirectoryInfo oFdr = System.IO.Directory.CreateDirectory(strPreviousFolder);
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
                        int last = srcMboxFiles[i].ToString().LastIndexOf('\\');
                        if (last != -1)
                        {
                            strCur = srcMboxFiles[i].ToString().Substring(0, last);
                            if ((strCur == strPrevoiusSrcDir) || (strPrevoiusSrcDir.Length == 0))
                                iCount = iCount + 1;
                            else
                                iCount = 1;
                            strPrevoiusSrcDir = strCur;

                        }
                        else
                            iCount = i;

                        ReadFolderStructure(iCount, 2, null, strPreviousFolder, srcMboxFiles[i].ToString(), "");

                    }
                    catch
                    { }
                }

                string strUsage;
                if (cc8ce9a2bb7d17db0448c8187d8311cc1)
                    strUsage = "The conversion process has been stopped.";
                else
                    strUsage = "The documents have been converted.";

                string strShowDir = cfecadd43e50364ce981d6d41b47573ad.Text.Trim();
                strUsage += string.Concat("\r\nThe converted documents are saved at: ", strShowDir);
                string strSed = cfecadd43e50364ce981d6d41b47573ad.Text;


                c538601a2e0ebaa30eda86bdeb4fec7a2();
                DialogResult di = TopMostMessageBox.Show(strUsage, cd15240a1149b2def32c16e2eb85d7cc7);
                if (c9b3bf6b1a2c660bfe63305ebc0f2bc68)
                {
                    strUsage = "You have activated the Watermark feature in this converter wizard. Please upgrade to expert version by visiting our website at https://purchase.aspose.com/upgrade-my-evaluation for unrestricted usage of our API.";
                    DialogResult di1 = TopMostMessageBox.Show(strUsage, cd15240a1149b2def32c16e2eb85d7cc7);
                }

                if (System.IO.Directory.Exists(strSed))
                {
                    System.Diagnostics.Process p = System.Diagnostics.Process.Start(@"explorer.exe", "\"" + strSed + "\"");
                }


            }
            catch (System.Exception te)
            {
                DialogResult msg = MessageBox.Show(te.Message);
            }
        }
        #endregion
    }
}
