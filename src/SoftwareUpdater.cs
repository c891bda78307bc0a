/*
 * Checks a web server for a newer release of the running program and, if the user agrees,
 * downloads and starts its installer. When the form is shown, updateProcess has Download fetch a
 * version XML file into the common application data folder. It finds the Program node whose
 * Prog_Name matches the ReleaseVersionName resource and compares its Prog_Ver with the executing
 * assembly's version. If that version is newer, it asks the user, downloads the Prog_Installer
 * file the same way, records the version in GlobalPreferences and launches the file. Download
 * shares the _stopDownload flag with the Cancel button, and Application.DoEvents lets that click
 * run during the copy loop.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Net;
using System.Resources;

namespace QuickSenseConfigWizard
{
    public partial class SoftwareUpdater : Form
    {
        /// <summary>
        /// Base address for every request; Download appends a slash and the file name to it.
        /// </summary>
        private string _serverUrl = GlobalPreferences.Default.HttpServer;

        private string _userID = "updateuser";
        private string _password = "<password>";
        /// <summary>
        /// Set by the Cancel button and polled once per chunk in Download's read loop, which then
        /// throws to abort the copy.
        /// </summary>
        private bool _stopDownload = false;
        /// <summary>
        /// When true, the messages for a failed version download and for "no newer version" are
        /// skipped; the questions about downloading and installing are still asked.
        /// </summary>
        private bool _autoStarted=false;
        private ResourceManager _myResources;


        public SoftwareUpdater()
        {
            InitializeComponent();
            // All message texts and the version file name are looked up through this manager by
            // key.
            _myResources = new ResourceManager("QuickSenseConfigWizard.DownloaderResources",
                                        System.Reflection.Assembly.GetExecutingAssembly());
        }

        public SoftwareUpdater(bool autostarted)
        {
            InitializeComponent();
            _myResources = new ResourceManager("QuickSenseConfigWizard.DownloaderResources",
                                        System.Reflection.Assembly.GetExecutingAssembly());
            _autoStarted = autostarted;
        }

        /// <summary>
        /// Returns null if the lookup throws, so message boxes can receive null text.
        /// </summary>
        private string getStringResource(string a_id)
        {
            try
            {
                return _myResources.GetString(a_id);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Runs the whole check on the UI thread and returns the value the Shown handler stores in
        /// DialogResult: No only after the installer has been launched, Yes on every other path,
        /// including any exception, which the empty catch swallows.
        /// </summary>
        private DialogResult updateProcess()
        {
            try
            {
                // Lets the form finish painting before the blocking network calls begin.
                Application.DoEvents();
                string my_status;
                string xmlFile = getStringResource("VersionFileName");
                if (!Download(Application.CommonAppDataPath,
                    xmlFile, out my_status))
                {
                    if (_autoStarted != true)
                    {
                        MessageBox.Show(getStringResource("ProblemDownloadingXML"),
                            getStringResource("DialogTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return DialogResult.Yes;
                }
                this.toolStripStatusLabel1.Text = "Downloading " + xmlFile;
                Application.DoEvents();

                // Same path Download wrote to: the folder, a backslash, and the resource file
                // name.
                string textFile = Application.CommonAppDataPath + 
                    "\\" + 
                    xmlFile;

                string programName = getStringResource("ReleaseVersionName");
                StreamReader reader = new StreamReader(textFile);
                reader.ReadToEnd();
                reader.Close();

                XmlDocument doc = new XmlDocument();
                 doc.Load(Application.CommonAppDataPath + 
                    "\\" + 
                    xmlFile);

                // The first Program element whose Prog_Name matches decides the outcome, because
                // every branch inside the match returns; later elements are not examined. A
                // Program without Prog_Name throws here and ends in the outer catch.
                XmlNodeList programNodeList = doc.SelectNodes("//Program");
                string newProgramName;
                foreach (XmlNode programNode in programNodeList)
                {
                    newProgramName = programNode.SelectSingleNode(".//Prog_Name").InnerText;
                    if (newProgramName == programName)
                    {
                        string newVersion = programNode.SelectSingleNode(".//Prog_Ver").InnerText;
                        if (CompareVersions(newVersion, AssemblyVersion) == false)
                        {
                            if (_autoStarted != true)
                            {
                                MessageBox.Show(getStringResource("NoNewerVersionAvailable"),
                                    getStringResource("DialogTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            return DialogResult.Yes;
                        }
                        // Shows the new version number; answering No ends the check with Yes.
                        if (MessageBox.Show(
                                getStringResource("NewerVersionAvailable") + "\n\r\n\r" + newVersion + "\n\r" +
                                    getStringResource("NewerVersionQuestion") + "\n\r",
                                    getStringResource("DialogTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                    DialogResult.No)
                        {
                            return DialogResult.Yes;
                        }

                        // we have a new version and wish to download it

                        string newProgramFile = programNode.SelectSingleNode(".//Prog_Installer").InnerText;
                        toolStripStatusLabel1.Text = "Downloading " + newProgramFile;

                        // The installer is saved beside the version file, replacing any earlier
                        // copy with the same name.
                        string newPathToFile = Application.CommonAppDataPath +
                            "\\" +
                            newProgramFile;
                        // Download failures here are always reported, even when auto-started.
                        if (!Download(Application.CommonAppDataPath,
                            newProgramFile, out my_status))
                        {
                            MessageBox.Show(getStringResource("SetupDownloadFailed"),
                                getStringResource("DialogTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return DialogResult.Yes;
                        }

                        // we have the new setup file
                        if (MessageBox.Show(getStringResource("InstallNew"),
                            getStringResource("DialogTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)==
                            DialogResult.No)
                        {
                            return DialogResult.Yes;
                        }
                        // Preferences are saved before the installer is launched, so they are
                        // stored even if Process.Start throws and the catch returns Yes.
                        GlobalPreferences.Default.LastUpdate = DateTime.Now;
                        GlobalPreferences.Default.ExcludedVersion = newVersion;
                        GlobalPreferences.Default.Save();
                        // A file path passed to Process.Start is opened through the shell, so the
                        // system's handler for the file type runs it.
                        System.Diagnostics.Process.Start(newPathToFile);
                        return DialogResult.No;
                    }
                }
                return DialogResult.Yes;

            }
            catch (Exception )
            {
            }

            return DialogResult.Yes;
        }

        // returns true if new version is greater than current version
        private bool CompareVersions(string xml_ver, string cur_ver)
        {
            string[] newVersion = xml_ver.Split('.');
            string[] prevVersion = cur_ver.Split('.');
            if (Convert.ToInt32(newVersion[0]) > Convert.ToInt32(prevVersion[0]))
            {
                return true;
            }
            if (Convert.ToInt32(newVersion[0]) < Convert.ToInt32(prevVersion[0]))
            {
                return false;
            }
            if (Convert.ToInt32(newVersion[1]) > Convert.ToInt32(prevVersion[1]))
            {
                return true;
            }
            if (Convert.ToInt32(newVersion[1]) < Convert.ToInt32(prevVersion[1]))
            {
                return false;
            }
            if (Convert.ToInt32(newVersion[2]) > Convert.ToInt32(prevVersion[2]))
            {
                return true;
            }
            return false;
        }

        private string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
      

        /// <summary>
        /// True only when targetPath resolves strictly below folder. The added separator stops a
        /// sibling such as C:\Data2 from matching C:\Data, and the length test rejects the folder
        /// itself. Example: folder C:\App with C:\App\..\x.xml resolves to C:\x.xml, giving false.
        /// </summary>
        private static bool IsInsideFolder(string folder, string targetPath)
        {
            string basePath = Path.GetFullPath(folder + "\\");
            string fullPath = Path.GetFullPath(targetPath);
            return fullPath.Length > basePath.Length &&
                fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Copies _serverUrl/fileName to filePath\fileName, returning true with status "Ready"; on
        /// a rejected name or any exception it returns false with the reason in status.
        /// </summary>
        private bool Download(string filePath, string fileName, out string status)
        {
            try
            {
                // Rejects names such as "..\x" that would resolve outside filePath.
                if (!IsInsideFolder(filePath, filePath + "\\" + fileName))
                {
                    status = "Invalid file name: " + fileName;
                    return false;
                }
                // The HEAD request only reads headers, to learn the file size before the real
                // transfer.
                WebRequest requestSize = (HttpWebRequest)WebRequest.Create(new Uri(_serverUrl + "/" + fileName));
                requestSize.Method = "HEAD";
                // 3 * 10 * 100 is a 3000 millisecond timeout for the HEAD response.
                requestSize.Timeout = 3 * 10 * 100;
                WebResponse response = requestSize.GetResponse();
                int fileSize;
                WebClient webClient = new WebClient();
                // With a numeric Content-Length the file is copied in 2048-byte chunks with
                // progress text; otherwise DownloadFile fetches it in one blocking call without
                // progress.
                if (int.TryParse(response.Headers.Get("Content-Length"), out fileSize))
                {
                    Stream fromStream = webClient.OpenRead(_serverUrl + "/" + fileName);
                    Int32 bytesSize;
                    int lenght = 2048;
                    byte[] streamByte = new byte[lenght];

                    FileStream toStream = new FileStream(
                        filePath + "\\" + fileName, FileMode.Create);


                    int total = 0;
                    int percentage = 0;
                    // One read before the loop and one at the end of each pass; a read of zero
                    // bytes ends the loop.
                    bytesSize = fromStream.Read(streamByte, 0, lenght);

                    while (bytesSize > 0)
                    {
                        toStream.Write(streamByte, 0, bytesSize);
                        total += bytesSize;
                        bytesSize = fromStream.Read(streamByte, 0, lenght);
                        if (fileSize != -1)
                        {
                            // Example: total 51200 and fileSize 204800 give percentage 25 and the
                            // text "50 kByte / 200 kByte".
                            percentage = (int)(((float)total / (float)fileSize) * 100);
                            toolStripStatusLabel1.Text = 
                                "Downloading " + fileName + ": " + 
                                (total/1024).ToString() + " kByte / " + 
                                (fileSize/1024).ToString() + " kByte" ;
                        }
                        else
                        {
                            // Without a size the value steps up by five and wraps from 90 back to
                            // 5.
                            if (percentage < 90)
                            {
                                percentage += 5;
                            }
                            else
                            {
                                percentage = 5;
                            }
                            toolStripStatusLabel1.Text =
                                "Downloading " + fileName + ": " +
                                (total / 1024).ToString() + " kByte";
                        }
                        // Pumps the message queue so a Cancel click can run and set _stopDownload
                        // during the copy.
                        Application.DoEvents();
                        if (_stopDownload == true)
                        {
                            // The catch below turns this into a false return with status "Break
                            // pressed".
                            throw new Exception("Break pressed");
                        }
                    }
                    fromStream.Close();
                    toStream.Close();
                }
                else
                {
                    webClient = new WebClient();

                    webClient.DownloadFile(new Uri(_serverUrl + "/" + fileName),
                        filePath + "\\" + fileName);
                }
                response.Close();
                requestSize.Abort();
                status = "Ready";
                return true;

            }
            catch (Exception e)
            {
                status = e.Message;
                return false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            updateProcess();
            Close();
        }

        /// <summary>
        /// Sets the flag Download polls; the Shown handler later overwrites DialogResult with
        /// updateProcess's result once the check returns.
        /// </summary>
        private void m_BtnCancel_Click(object sender, EventArgs e)
        {
            _stopDownload = true;
            DialogResult = DialogResult.Yes;
        }

        private void SoftwareUpdater_Load(object sender, EventArgs e)
        {
            this.Text = getStringResource("DialogTitle");
        }

        /// <summary>
        /// The check runs from Shown so the window is visible first; the form is moved 250 pixels
        /// down, then closed with the result.
        /// </summary>
        private void SoftwareUpdater_Shown(object sender, EventArgs e)
        {
            this.Location = new Point(this.Location.X,
                this.Location.Y+250);
            DialogResult = updateProcess();
            Close();
        }

 
    }
}
