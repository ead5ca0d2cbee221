/*
 * Moves WINS stowage and tank files between a local work folder and an FTP server through WinINet,
 * and converts them to and from the planner's ASC and TKS files. Conversion for upload reads a
 * chosen ASC plan, its TKS tank file and the vessel's .vif file, then writes the two WINS upload
 * files into Program.gOption.DirectoryWINS. Upload sends those files to the server directory
 * Program.gLib under names ending in "." + Program.gID. Download fetches the matching download
 * files into the same folder, and conversion for download turns them back into an ASC plan with a
 * TKS file beside it. Each handler reads connection settings, folders and file names from static
 * fields on Program, and each FTP click opens and closes its own session, so every step needs the
 * files left in that folder by the step before it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Drawing;
using System.IO;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public partial class frmWINSUpDown : Form
    {
        /// <summary>
        /// Win32 FILE_ATTRIBUTE_NORMAL (0x80), given to FtpGetFile as the attribute for the local
        /// file it creates.
        /// </summary>
        private static uint FILE_ATTRIBUTE_NORMAL = 128;
        /// <summary>
        /// WinINet INTERNET_FLAG_RELOAD (0x80000000); it is ORed into the transfer flags so
        /// FtpGetFile fetches from the server instead of any cached copy.
        /// </summary>
        private static uint INTERNET_FLAG_RELOAD = 2147483648;
        //FTP 세션 열기
        [DllImport("wininet.dll")]
        private static extern IntPtr InternetOpen(string strAppName, uint ulAccessType, string strProxy, string strProxyBypass, uint ulFlags);
        ///FTP 접속
        [DllImport("wininet.dll")]
        private static extern IntPtr InternetConnect(IntPtr ulSession, string strServer, UInt32 ulPort, string strUser, string strPassword, UInt32 ulService, UInt32 ulFlags, UInt32 ulContext);
        //FTP 세션 닫기
        [DllImport("wininet.dll")]
        private static extern IntPtr InternetCloseHandle(IntPtr uSession);

        //FTP 현재 디렉토리를 설정함
        [DllImport("WININET", SetLastError = true)]
        private static extern bool FtpSetCurrentDirectory(IntPtr connect, string directory);

        //FTP의 현재 디렉토리 값을 가져옴
        [DllImport("WININET", SetLastError = true)]
        private static extern bool FtpGetCurrentDirectory(IntPtr connect, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder buffer, ref int bufferLength);

        //FTP 연결
        [DllImport("WININET", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int InternetAttemptConnect(int dwReserved);

        //파일 전송
        [DllImport("WININET", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool FtpPutFile(IntPtr connect, string localFile,
        string newRemoteFile, int flags, int context
        );

        [DllImport("WININET", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool InternetGetLastResponseInfo(
         out int error,
         [MarshalAs(UnmanagedType.LPTStr)] StringBuilder buffer,
         ref int bufferLength
          );

        /// <summary>
        /// The bFailIfExists argument is passed false by WINSFTPGetFile, so a download overwrites a
        /// local file left from an earlier run.
        /// </summary>
        [DllImport("WININET.DLL", SetLastError = true)]
        private static extern bool FtpGetFile(
             IntPtr hFtpConn,//InternetConnect가 반환하는 FTP연결 핸들
             string strSource,//파일의 위치
             string strTarget, //저장할 위치
             bool bFailIfExists,//file이 존재할 때 Overwrite 할건지 여부
             uint nFlagsAndAtrribute,
             uint nFlags,
             uint nContext
             );

        [DllImport("WININET.DLL", SetLastError = true)]
        private static extern IntPtr FtpOpenFile(
             IntPtr hFtpConn,//InternetConnect가 반환하는 FTP연결 핸들
             string strFileName,//파일의 위치
             uint nAccess,//엑세스 타입
             uint nFlags,//WININET에 정의된 FTP 플레그
             uint nContext
             );

        [DllImport("WININET.DLL", SetLastError = true)]
        private static extern bool InternetReadFile(
             IntPtr hFileFind,
             byte[] pBuffer,
             uint nBytesToRead,
             ref uint nBytesRead
             );

        /// <summary>
        /// The form only wires its buttons; all state it uses lives in static fields on Program.
        /// </summary>
        public frmWINSUpDown()
        {
            InitializeComponent();
            // The icon file path must exist when the form is built, or the Icon constructor throws
            // and the form cannot open.
            Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        /// <summary>
        /// Close only closes the form; no FTP handle is kept open between clicks, so there is
        /// nothing else to release here.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //FTP 파일 다운로드 기능
        private bool WINSFTPGetFile(IntPtr p_Iconnect, string p_sHost, string p_sPath, uint p_lFiletype)
        {
            int errValue = Marshal.GetLastWin32Error();
            // The remote name goes in as the source and the local path as the target, so callers
            // pass the server file name first. The caller's flag (1, the WinINet ASCII transfer
            // type) is combined with INTERNET_FLAG_RELOAD; the result is false on any FTP or local
            // write failure.
            bool retValue = FtpGetFile(p_Iconnect,
                p_sHost,
                p_sPath,
                false,
                FILE_ATTRIBUTE_NORMAL,
                p_lFiletype | INTERNET_FLAG_RELOAD,
                5
                );

            errValue = Marshal.GetLastWin32Error();
            return retValue;
        }

        //FTP 파일전송 기능
        private bool WINSFTPPutFile(IntPtr p_Iconnect, string p_sHost, string p_sPath, int p_lFiletype)
        {
            bool retValue = false;
            try
            {
                // FtpPutFile takes the local file first, so the arguments are swapped relative to
                // this method's own order: p_sPath is read locally and p_sHost is the name created
                // on the server.
                retValue = FtpPutFile(p_Iconnect,
                    p_sPath,
                    p_sHost,
                    p_lFiletype,
                    0);
            }
            catch (Exception er)
            {
                // FTP failures come back as a false return and never reach this catch; only
                // managed exceptions from the call are shown here, and the method then still
                // returns false.
                MessageBox.Show(er.Message);
            }
            return retValue;
        }

        //FTP 현재 디렉토리 설정함수
        private bool WINSFtpSetCurrentDir(IntPtr uSession, string sDirectory)
        {
            // The directory is changed on the connection handle, so later relative file names in
            // Get/Put resolve inside it.
            return FtpSetCurrentDirectory(uSession, sDirectory);
        }

        //FTP 현재 디렉토리 불러오기
        private bool WINSFtpGetCurrentDirectory(IntPtr uSession, StringBuilder buffer, ref int bufferLength)
        {
            return FtpGetCurrentDirectory(uSession, buffer, ref bufferLength);
        }

        //FTP 인터넷 연결 열기기능
        private IntPtr WINSInternetOpen(string p_sAppName, string p_sProxyBypass)
        {
            // Access type 1 is INTERNET_OPEN_TYPE_DIRECT, so no proxy server is named. The
            // returned session handle is zero on failure and must be closed by the caller with
            // WINSInternetClose.
            IntPtr lngOpen = InternetOpen(p_sAppName, 1, "", p_sProxyBypass, 0);
            int s = Marshal.GetLastWin32Error();
            return lngOpen;
        }

        //FTP 연결기능
        private IntPtr WINSInternetConnect(IntPtr uSession, string strServer, string strUser, string strPassword)
        {
            // Port 0 asks for the service's default port and service 1 is INTERNET_SERVICE_FTP; a
            // zero handle means the connection failed.
            IntPtr lngOpen = InternetConnect(uSession, strServer, 0, strUser, strPassword, 1, 0, 0);
            int s = Marshal.GetLastWin32Error();
            return lngOpen;
        }

        //FTP 인터넷 닫기
        private IntPtr WINSInternetClose(IntPtr uSession)
        {
            // Both the connection and the session handle are released through this same call.
            return InternetCloseHandle(uSession);
        }

        //WINS Down FTP 다운로드 기능
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Nothing happens, and no message is shown, unless both a server address and a server
            // library directory are set.
            if (Program.gIP != "" && Program.gLib != "")
            {
                IntPtr uSession = WINSInternetOpen("vb wininet", "&H10000000");
                int s = Marshal.GetLastWin32Error();

                IntPtr lngConnection = WINSInternetConnect(uSession, Program.gIP, Program.gID, Program.gPass);
                s = Marshal.GetLastWin32Error();
                // A zero handle skips every transfer, but control still falls through to the
                // closing calls below so the session handle is released.
                if (lngConnection.ToInt32() > 0)
                {
                    // If the library directory cannot be selected, no file is fetched and no
                    // message is shown.
                    if (WINSFtpSetCurrentDir(lngConnection, Program.gLib))
                    {
                        // The local folder is created first because FtpGetFile cannot write into a
                        // missing directory. Paths below are built by plain concatenation, so
                        // DirectoryWINS must end with a path separator.
                        DirectoryInfo DownloadDI = new DirectoryInfo(Program.gOption.DirectoryWINS);
                        s = Marshal.GetLastWin32Error();
                        if (!DownloadDI.Exists)
                            DownloadDI.Create();

                        frmWaitWindow df = new frmWaitWindow();                        
                        // The wait window is centred on the main form's client size; both
                        // downloads then run synchronously on the UI thread while it is shown.
                        df.Location = new Point((Program.gFrmMain.ClientSize.Width - df.Width) / 2, (Program.gFrmMain.ClientSize.Height - df.Height) / 2);
                        df.Show();

                        // Each server file name is the download base name plus "." and the user
                        // ID, for example a base "PLAN" with ID "U1" gives "PLAN.U1"; each is
                        // saved under its fixed local name in the WINS folder.
                        bool retStowageDown = WINSFTPGetFile(lngConnection, Program.gStowageWINSDownDB + "." + Program.gID, Program.gOption.DirectoryWINS + Program.gStowageWINSDown, 1);
                        bool retTankDown = WINSFTPGetFile(lngConnection, Program.gTankWINSDownDB + "." + Program.gID, Program.gOption.DirectoryWINS + Program.gTankWINSDown, 1);

                        df.Close();

                        // Four outcomes are reported: both succeeded, both failed, or which single
                        // file failed; the tank file is fetched even when the stowage file fails.
                        if (retStowageDown && retTankDown)
                            MessageBox.Show("Download Success!!", "Download", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else if (!retStowageDown && !retTankDown)
                            MessageBox.Show("Download fail", "Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else if (!retStowageDown)
                            MessageBox.Show("Stowage Plan download fail", "Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else if (!retTankDown)
                            MessageBox.Show("Tank data download fail", "Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // The connection handle is closed before its parent session handle.
                IntPtr retLastCon = WINSInternetClose(lngConnection);
                IntPtr retLastInt = WINSInternetClose(uSession);
            }
        }

        //WINS Down Plan Conversion ASC File
        private void btnConversionDown_Click(object sender, EventArgs e)
        {
            CaspFileWriter writer = new CaspFileWriter();
            List<Cntr> cntrs = new List<Cntr>();
            VoyageDescription voyDesc = new VoyageDescription();
            DirectoryInfo WINSDownDir = new DirectoryInfo(Program.gOption.DirectoryWINS);
            if (!WINSDownDir.Exists)
                WINSDownDir.Create();
            // These are the same local paths the download handler writes to, so this conversion
            // works on the last downloaded files.
            string WINSDownDirPath = Program.gOption.DirectoryWINS + Program.gStowageWINSDown;
            string tankWINSDownPath = Program.gOption.DirectoryWINS + Program.gTankWINSDown;
            FileInfo WINSDownFile = new FileInfo(WINSDownDirPath);
            FileInfo tankDownFile = new FileInfo(tankWINSDownPath);

            // The method stops when the stowage file is missing. With only the tank file missing it
            // warns and carries on with the rest of the conversion.
            if (!WINSDownFile.Exists && !tankDownFile.Exists)
            {
                MessageBox.Show("File is not exist", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                if (!WINSDownFile.Exists)
                {
                    MessageBox.Show("Stowage File is not exist", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (!tankDownFile.Exists)
                {
                    MessageBox.Show("Tank File is not exist", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                string VslInfo = "";
                string tmp = "";
                // Only the first line is read here to build the default output name: characters
                // 0–7 and 10–12, trimmed. A header starting "XYZW0123  045" gives "XYZW0123" and
                // "045", so the dialog proposes "XYZW0123045.ASC". An empty file or a first line
                // shorter than 13 characters makes Substring throw.
                using (StreamReader sr = new StreamReader(WINSDownDirPath))
                {
                    string line = sr.ReadLine();
                    VslInfo = line.Substring(0, 8).Trim();                    
                    tmp = line.Substring(10, 3).Trim();
                }
                // ReadWINSFormat fills the container list and the voyage description from the
                // whole file; the plan folder is named after the first four characters of the
                // voyage it returns, which must be at least four long.
                Program.gWINSMenu.ReadWINSFormat(WINSDownDirPath, ref cntrs, ref voyDesc);
                string directoryPath = Program.gOption.DirectoryPlan + voyDesc.Voyage.Substring(0, 4) + @"\";
                
                DirectoryInfo DirNameVoyage = new DirectoryInfo(directoryPath);
                if (!DirNameVoyage.Exists)
                    DirNameVoyage.Create();

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.InitialDirectory = directoryPath;
                saveFileDialog.Filter = "BayPlan Files (*.asc)|*.asc|All files (*.*)|*.*";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;
                // Cancelling the dialog ends the method with nothing written and no message.
                saveFileDialog.FileName  = VslInfo + tmp+".ASC";
                if(saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    bool retDown = writer.writePlan(saveFileDialog.FileName, cntrs, voyDesc);
                    
                    // A second folder is created from the first four characters of the header's
                    // vessel field, which need not match the folder chosen from the voyage above.
                    directoryPath = Program.gOption.DirectoryPlan + VslInfo.Substring(0, 4) + @"\";
                    DirNameVoyage = new DirectoryInfo(directoryPath);
                    if (!DirNameVoyage.Exists)
                        DirNameVoyage.Create();
                    // The TKS name is the chosen ASC name with its last four characters (".ASC")
                    // replaced, so "C:\Plan\XYZW\XYZW0123045.ASC" gives
                    // "C:\Plan\XYZW\XYZW0123045.TKS".
                    bool retTankDown = Program.gWINSMenu.ConversionDownTankToTKS(tankWINSDownPath, saveFileDialog.FileName.Substring(0, saveFileDialog.FileName.Length - 4) + ".TKS");
                    // A stowage failure is reported first and hides a tank failure; unlike the
                    // download handler there is no combined "both failed" message here.
                    if (retDown && retTankDown)
                        MessageBox.Show("Data Conversion Complete", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else if (!retDown)
                        MessageBox.Show("Stowage Conversion Fail", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else if (!retTankDown)
                        MessageBox.Show("Tank Conversion Fail", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        //WINS FTP 파일 업로드 기능
        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (Program.gIP != "" && Program.gLib != "")
            {
                // Validation runs before any FTP handle is opened, so a rejected check leaves
                // nothing to close.
                if (!Program.gFuncFile.CheckValidation()) return;
                IntPtr uSession = WINSInternetOpen("vb wininet", "&H10000000");
                IntPtr lngConnection = WINSInternetConnect(uSession, Program.gIP, Program.gID, Program.gPass);
                if (lngConnection.ToInt32() > 0)
                {
                    if (WINSFtpSetCurrentDir(lngConnection, Program.gLib))
                    {
                        DirectoryInfo UploadDI = new DirectoryInfo(Program.gOption.DirectoryWINS);
                        if (!UploadDI.Exists)
                            UploadDI.Create();

                        // The local files are the ones written by the upload conversion into
                        // DirectoryWINS; each is sent under its upload base name plus "." and the
                        // user ID, in transfer type 1 (ASCII).
                        bool retStowageUp = WINSFTPPutFile(lngConnection, Program.gStowageWINSUpDB + "." + Program.gID, Program.gOption.DirectoryWINS + Program.gStowageWINSUp, 1);
                        bool retTankUp = WINSFTPPutFile(lngConnection, Program.gTankWINSUpDB + "." + Program.gID, Program.gOption.DirectoryWINS + Program.gTankWINSUp, 1);

                        // Each failure gets its own message, so a double failure shows two
                        // warnings and no completion message.
                        if (!retStowageUp)
                            MessageBox.Show("Stowage Plan upload fail", "Fail Upload", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (!retTankUp)
                            MessageBox.Show("Tank data upload fail", "Fail Upload", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (retStowageUp && retTankUp)
                            MessageBox.Show("Upload Complete", "WINS Upload", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                IntPtr retLastCon = WINSInternetClose(lngConnection);
                IntPtr retLastInt = WINSInternetClose(uSession);
            }           
        }
        //WINS Up Plan Conversion ASC File
        private void btnConversionUp_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The dialog starts in the current vessel's plan folder when general vessel data is
            // loaded, otherwise in the plan root.
            if (Program.gGeneral != null)
                openFileDialog.InitialDirectory = Program.gOption.DirectoryPlan + Program.gGeneral.VCode + @"\";
            else openFileDialog.InitialDirectory = Program.gOption.DirectoryPlan + @"\";
            openFileDialog.Filter = "BayPlan Files (*.asc)|*.asc|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.FileName = Path.GetFileName(Program.gOption.FilenamePlan);

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                CaspFileReader cfr = new CaspFileReader();
                VoyageDescription voyDesc = new VoyageDescription();
                List<Cntr> cntrs = new List<Cntr>();
                Codes codes = new Codes();

                bool retPlanCon = false;
                bool retTksCon = false;

                using (StreamReader sr = new StreamReader(openFileDialog.FileName))
                {
                    // The first line is a fixed-column header; all nine fields are cut by
                    // position, so a header shorter than 115 characters makes Substring throw and
                    // nothing is converted.
                    string line = sr.ReadLine();

                    voyDesc.VesselCode = line.Substring(4, 4).Trim();
                    voyDesc.VesselName = line.Substring(9, 20).Trim();
                    voyDesc.Voyage = line.Substring(30, 12).Trim();
                    voyDesc.UserName = line.Substring(43, 12).Trim();
                    voyDesc.DeparturePort = line.Substring(60, 3).Trim();
                    voyDesc.DepartureDate = line.Substring(64, 8).Trim();
                    voyDesc.ComVoyage = line.Substring(85, 12).Trim();
                    voyDesc.PortVoyage = line.Substring(98, 12).Trim();
                    voyDesc.Route = line.Substring(110, 5).Trim();
                    sr.Close();
                }
                // The vessel definition file is located by the first four characters of the
                // voyage, for example voyage "XYZW045" looks for "XYZW.vif" in the vessel folder.
                FileInfo vifInfo = new FileInfo(Program.gOption.DirectoryVessel + voyDesc.Voyage.Substring(0, 4)+".vif");
                #region -- Plan Read --
                // A missing .vif file only shows a warning; because the branches are exclusive, no
                // conversion runs and no result message follows.
                if (!vifInfo.Exists)
                {
                    MessageBox.Show("Vessel Define File is not exist!", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (voyDesc.Route == null || voyDesc.Route == "")
                {
                    MessageBox.Show("Route is not Exist.","Exclamation",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // Lane codes are read from a file whose extension is the route, such as
                    // "LANECODE.ABCDE"; the same codes object is passed to both WINS writers.
                    cfr.readCode(Program.gOption.DirectoryCode + "LANECODE." + voyDesc.Route, ref codes);
                    // readTempPlan receives voyDesc by reference, so values parsed from the header
                    // above may be replaced by what the plan reader sets.
                    cfr.readTempPlan(openFileDialog.FileName, ref cntrs, ref voyDesc);

                    string WINSFilePath = Program.gOption.DirectoryWINS + Program.gStowageWINSUp;

                    DirectoryInfo WINSDI = new DirectoryInfo(Program.gOption.DirectoryWINS);
                    if (!WINSDI.Exists)
                        WINSDI.Create();

                    retPlanCon = Program.gWINSMenu.WriteWINSFormat(WINSFilePath, cntrs, voyDesc, codes);
                    #region -- tank data --
                    Tank[] tanks = null;
                    // The DataRead constructor fills the tank array from the .vif file before any
                    // TKS values are read into it.
                    DataRead dr = new DataRead(vifInfo.FullName, ref tanks);
                    // The TKS path drops the last three characters of the chosen file name and
                    // appends "TKS", so "plan.asc" becomes "plan.TKS".
                    string tksFilePath = openFileDialog.FileName.Substring(0, openFileDialog.FileName.Length - 3) + "TKS";
                    FileInfo tksFile = new FileInfo(tksFilePath);
                    // With no TKS file, an earlier WINS tank upload file is deleted so it is not
                    // left beside the new stowage file; retTksCon then stays false, so the result
                    // is reported as a tank or total conversion failure.
                    if (!tksFile.Exists)
                    {
                        FileInfo tankWINSFile = new FileInfo(Program.gOption.DirectoryWINS + Program.gTankWINSUp);
                        if (tankWINSFile.Exists)
                            tankWINSFile.Delete();
                    }
                    else//자료가 있는 경우
                    {
                        cfr.readTank(tksFilePath, ref tanks);

                        string tankFilePath = Program.gOption.DirectoryWINS + Program.gTankWINSUp;
                        if (tksFile.Exists)
                            retTksCon = Program.gWINSMenu.WriteTankWINSFormat(tankFilePath, voyDesc, tanks, codes);

                    }
                    #endregion
                    // Only when both files were written is success shown; otherwise the message
                    // names the total, stowage or tank failure in that order.
                    if (retPlanCon && retTksCon)
                        MessageBox.Show("Data Conversion Complete", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else if (!retPlanCon && !retTksCon)
                        MessageBox.Show("Conversion Fail", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else if (!retPlanCon)
                        MessageBox.Show("Stowage Conversion Fail", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else if (!retTksCon)
                        MessageBox.Show("Tank Conversion Fail", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                #endregion
            }
        }       
    }
}
