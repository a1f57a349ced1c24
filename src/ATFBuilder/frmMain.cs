/*
 * Batch-converts a directory tree through an external png2atf.exe: PNG files become .atf files,
 * and every other file is copied unchanged into the same relative path under the destination. The
 * Do button checks the two directories, and GetParam turns the option controls into a command-line
 * string on the UI thread. DoGeneration then starts a worker thread running DoWork, which walks
 * the file list from EnumDir and calls DoOneFile per file. The worker reaches the form only
 * through AddLog, SetProgress and EnableProcessBtn, which hop back to the UI thread with Invoke.
 * The button stays disabled until the worker ends, whether it finishes, stops at a failed file or
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Collections;
using System.Threading;

namespace AtfBuilder
{
	public partial class frmMain : Form
	{
        /// <summary>
        /// Picks the DoOneFile path: PNG runs the converter, and Normal (value 2) is a plain copy.
        /// </summary>
        enum FileFormat
        {
            PNG = 1,
            Normal
        }

        #region Delegate
        /// <summary>
        /// Signatures that the cross-thread helpers pass to Control.Invoke so the worker thread can
        /// re-enter them on the UI thread.
        /// </summary>
        delegate void MsgBoxDelegate(string strMsg);
        delegate void SetProgressDelegate(int nValue,int nMax);
        delegate void AddLogDelegate(string strMsg);
        delegate void EnableProcessBtnDelegate();
        #endregion
        /// <summary>
        /// Worker for the current run; a new thread is created per run, and the disabled button
        /// keeps a second one from starting.
        /// </summary>
        Thread m_objThreadProcess = null;

		public frmMain()
		{
			InitializeComponent();
		}

        private void MsgBox(string strMsg)
        {
            if (txtLog.InvokeRequired == true)
            {
                MsgBoxDelegate objDelegate = new MsgBoxDelegate(AddLog);
                this.Invoke(objDelegate, strMsg);
            }
            else
            {
                // On the UI thread the text is shown in a modal dialog.
                MessageBox.Show(strMsg);
            }
        }

        private void AddLog(string strMsg)
        {
            if (txtLog.InvokeRequired == true)
            {
                AddLogDelegate objDelegate = new AddLogDelegate(AddLog);
                // Invoke is synchronous, so the worker waits until the text has been appended.
                this.Invoke(objDelegate, strMsg);
            }
            else
            {
                txtLog.Text += strMsg;
                // Moving the caret to the end and scrolling keeps the newest output visible.
                txtLog.Select(txtLog.Text.Length, txtLog.Text.Length);
                txtLog.ScrollToCaret();
            }
        }

        private void SetProgress(int nValue, int nMax)
        {
            if (pbarProgress.InvokeRequired == true)
            {
                SetProgressDelegate objDelegate = new SetProgressDelegate(SetProgress);
                this.Invoke(objDelegate, nValue, nMax);
            }
            else
            {
                pbarProgress.Minimum = 0;
                // Maximum is set before Value because a Value above the current Maximum would
                // throw; e.g. (3, 10) on a bar whose old Maximum was 2 works only in this order.
                pbarProgress.Maximum = nMax;
                pbarProgress.Value = nValue;
            }
        }

        private void EnableProcessBtn()
        {
            if (btnDo.InvokeRequired == true)
            {
                EnableProcessBtnDelegate objDelegate = new EnableProcessBtnDelegate(EnableProcessBtn);
                this.Invoke(objDelegate);
            }
            else
            {
                // Undoes the disable done in DoGeneration once the worker has finished.
                btnDo.Enabled = true;                        
            }
        }

        /// <summary>
        /// Reads control state, so it must run on the UI thread; DoGeneration calls it before
        /// starting the worker. Each flag ends with a space, so All + compress + 4:4:4 + quality 10
        /// gives "-c -r -4 -q 10 ".
        /// </summary>
        private string GetParam()
        {
            string strParam = "";

            //1.compress
            if (rbtnAll.Checked == true)
            {
                strParam += "-c ";
            }
            else if (rbtnDXT.Checked == true)
            {
                strParam += "-c d ";
            }
            else if (rbtnETC.Checked == true)
            {
                strParam += "-c e ";
            }
            else if (rbtnPVR.Checked == true)
            {
                // The RGB choice matches no branch and adds no -c flag.
                strParam += "-c p ";
            }

            if (cboxCompress.Checked == true)
            {
                strParam += "-r ";
            }

            if (cboxEmptyMipmap.Checked == true)
            {
                strParam += "-e ";
            }

            if (cboxUseMipmap.Checked == true)
            {
                int nMipmapStart = 0;
                int nMipmapEnd = 0;

                // If either box fails to parse, for example when it is empty, the whole -n flag is
                // left out and no message is shown; "0" and "3" give "-n 0,3 ".
                try
                {
                    nMipmapStart = int.Parse(txtMipmapStart.Text);
                    nMipmapEnd = int.Parse(txtMipmapEnd.Text);
                    strParam += "-n " + nMipmapStart.ToString() + "," + nMipmapEnd.ToString() + " ";
                }
                catch(Exception e)
                {
                }
            }

            if (rbtn444.Checked == true)
            {
                strParam += "-4 ";
            }
            else if (rbtn422.Checked == true)
            {
                strParam += "-2 ";
            }
            else
            {
                // Any case other than 4:4:4 or 4:2:2 falls here, which covers 4:2:0.
                strParam += "-0 ";
            }
            // Quality is always passed, in the track bar's range of 0 to 30; trim is 0 to 15 and
            // only sent when its box is checked.
            strParam += "-q " + tbarQuality.Value.ToString() + " ";

            if (cboxTrim.Checked == true)
            {
                strParam += "-f " + tbarTrim.Value.ToString() + " ";
            }
            return strParam;
        }

        private void btnDo_Click(object sender, EventArgs e)
        {
            // The empty check must come first, because the next lines index the last character.
            if (txtSource.Text == "" || txtDest.Text == "")
            {
                MessageBox.Show("Invalid source or destination dir!");
                return;
            }

            if (txtSource.Text[txtSource.Text.Length - 1] != Path.DirectorySeparatorChar)
            {
                txtSource.Text += Path.DirectorySeparatorChar;
            }

            if (txtDest.Text[txtDest.Text.Length - 1] != Path.DirectorySeparatorChar)
            {
                txtDest.Text += Path.DirectorySeparatorChar;
            }

            // Only the source must exist; the destination folders are created later by DoWork.
            if(Directory.Exists(txtSource.Text) == false)
            {
                MessageBox.Show("Invalid source or destination dir!");
                return;
            }

            if (DoGeneration(txtSource.Text,txtDest.Text) == false)
            {
                MessageBox.Show("Process fail!");
            }
        }

        private bool DoGeneration(string strSrcDir,string strDstDir)
        {
            WorkParam objParam = new WorkParam();
            objParam.strDstDir = strDstDir;
            objParam.strSrcDir = strSrcDir;

            txtLog.Text = "";
            if (objParam.strDstDir[objParam.strDstDir.Length - 1] != Path.DirectorySeparatorChar)
            {
                objParam.strDstDir += Path.DirectorySeparatorChar;
            }

            if (objParam.strSrcDir[objParam.strSrcDir.Length - 1] != Path.DirectorySeparatorChar)
            {
                objParam.strSrcDir += Path.DirectorySeparatorChar;
            }

            // Options are captured here so the worker never touches the option controls.
            objParam.strParam = GetParam();
            AddLog("Start process.\r\n");
            AddLog("SrcDir=" + strSrcDir + "\r\n");
            AddLog("DstDir=" + strDstDir + "\r\n");

            // Disabled before the thread starts so a second click cannot launch another run.
            btnDo.Enabled = false;
            m_objThreadProcess = new Thread(new ParameterizedThreadStart(DoWork));
            m_objThreadProcess.Start(objParam);
            return true;
        }


        private bool DoOneFile(string strResSrc,string strDst,FileFormat enumFileFormat,string strParam)
        {
            // Is src file exist?
            if (File.Exists(strResSrc) == false)
            {
                // A false result makes DoWork stop the whole batch.
                return false;
            }
            
            // check if it's a png file
            if (enumFileFormat != FileFormat.PNG)
            {
                AddLog("\r\nFile format not a png file.Do copy directily" + strResSrc);
                File.Copy(strResSrc, strDst, true);
                return true;
            }

            string strExePath = Application.StartupPath;
            if (strExePath[strExePath.Length - 1] != Path.DirectorySeparatorChar)
            {
                strExePath += Path.DirectorySeparatorChar;
            }

            // The converter is expected next to the application's own executable.
            strExePath += "png2atf.exe";

            // Process info
            Process objProcess = new Process();
            objProcess.StartInfo.FileName = strExePath;
            // Both paths are quoted so spaces in them survive argument splitting.
            objProcess.StartInfo.Arguments = strParam + " -i \"" + strResSrc + "\" -o \"" + strDst + "\"";
            objProcess.StartInfo.CreateNoWindow = true;
            objProcess.StartInfo.RedirectStandardOutput = true;
            // Redirecting standard output requires UseShellExecute to be false.
            objProcess.StartInfo.UseShellExecute = false;

            DataReceivedEventHandler onOutput = new DataReceivedEventHandler(OnProcessOutput);
            objProcess.OutputDataReceived += onOutput;
            AddLog("\r\n[Process]:" + objProcess.StartInfo.FileName + " "
                + objProcess.StartInfo.Arguments + "\r\n");

            if (objProcess.Start() == false)
            {
                return false;
            }

            // Reading asynchronously while waiting keeps the child from blocking on a full output
            // pipe.
            objProcess.BeginOutputReadLine();
            objProcess.WaitForExit();
            // A non-zero exit code counts as failure and ends the batch.
            if (objProcess.ExitCode != 0)
            {
                AddLog("Fail!!\r\n");
                objProcess.OutputDataReceived -= onOutput;
                return false;
            }
            objProcess.OutputDataReceived -= onOutput;

            return true;
        }

        private void OnProcessOutput(Object sendingProcess, DataReceivedEventArgs outLine)
        {
            // Lines arrive without their line break; an empty line logs a newline, and the final
            // null Data adds nothing, since concatenating null leaves the text unchanged.
            if (outLine.Data != "")
            {
               AddLog(outLine.Data);
            }
            else
            {
                AddLog("\r\n");
            }            
        }

        /// <summary>
        /// Depth-first: the files of subdirectories come before the directory's own files. Every
        /// returned path begins with strSrc.
        /// </summary>
        private ArrayList EnumDir(string strSrc)
        {
            ArrayList objFile = new ArrayList();

            foreach(string strDir in Directory.GetDirectories(strSrc))
            {
                if (strDir != "." && strDir != "..")
                {
                    objFile.AddRange(EnumDir(strDir));            
                }
            }

            foreach (string strFile in Directory.GetFiles(strSrc))
            {
                objFile.Add(strFile);            
            }

            return objFile;
        }
        private void DoWork(Object objParam)
        {
            WorkParam objWork = (WorkParam)objParam;

            // Runs on the worker thread; form controls are touched only through the Invoke-based
            // helpers.
            ArrayList objFile = EnumDir(objWork.strSrcDir);
            SetProgress(0,objFile.Count);
            int nFileIndex = 0;
            try
            {
                foreach (string strFile in objFile)
                {
                    // The counter increments before each file is processed, so the bar shows files
                    // started, e.g. 1/4 on the first file.
                    SetProgress(++nFileIndex, objFile.Count);
                    string strFileName = strFile.Substring(strFile.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    // Rebuilds the file's relative folder under the destination, e.g. source
                    // "C:\in\" and file "C:\in\a\b.png" (13 chars, name 5) give Substring(6, 2) =
                    // "a\", so the folder is "D:\out\a\".
                    string strDstDir = objWork.strDstDir + strFile.Substring(objWork.strSrcDir.Length, strFile.Length - objWork.strSrcDir.Length - strFileName.Length);

                    // Try to create the directory
                    Directory.CreateDirectory(strDstDir);

                    // The folder is created even for a skipped thumbs.db.
                    if (strFileName.ToLower() == "thumbs.db")
                        continue;

                    string[] strT = strFileName.Split('.');

                    bool bResult = false;

                    if (strT.Length > 1)
                    {
                        strDstDir += Path.ChangeExtension(strFileName, ".atf");
                    }
                    else
                    {
                        strDstDir += strFileName;
                    }

                    // The last dot-separated part is compared case-insensitively, so "X.PNG" also
                    // converts.
                    if (strT[strT.Length - 1].ToLower() == "png")
                    {
                        bResult = DoOneFile(strFile, strDstDir, FileFormat.PNG,objWork.strParam);
                    }
                    else
                    {
                        // The destination is rebuilt because strDstDir already had the name with
                        // ".atf" appended; copies keep the original name.
                        strDstDir = objWork.strDstDir
                            + strFile.Substring(objWork.strSrcDir.Length, strFile.Length - objWork.strSrcDir.Length - strFileName.Length)
                            + strFileName;
                        bResult = DoOneFile(strFile, strDstDir, FileFormat.Normal, objWork.strParam);
                    }

                    if(bResult == false)
                    {
                        // The first failing file stops the run, and the remaining files are
                        // skipped.
                        break;
                    }
                
                }

                EnableProcessBtn();
            }
            catch (Exception e)
            {
                // Any exception, such as an I/O error, also ends the run and re-enables the
                // button.
                AddLog("\r\n" + e.Message + "\r\nFail!!\r\n");
                EnableProcessBtn();
            }
        }

        private void txtMipmapStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by both mipmap boxes; only digits and control keys such as Backspace are
            // accepted.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void tbarQuality_ValueChanged(object sender, EventArgs e)
        {
            lblQuality.Text = tbarQuality.Value.ToString();
        }

        private void tbarTrim_ValueChanged(object sender, EventArgs e)
        {
            lblTrim.Text = tbarTrim.Value.ToString();   
        }

        private void cboxTrim_CheckedChanged(object sender, EventArgs e)
        {
            lblTrim.Enabled = cboxTrim.Checked;
            // The trim slider and its label start disabled in the designer and follow this
            // checkbox.
            tbarTrim.Enabled = cboxTrim.Checked;  
        }

        private void cboxUseMipmap_CheckedChanged(object sender, EventArgs e)
        {
            txtMipmapStart.Enabled = cboxUseMipmap.Checked;
            txtMipmapEnd.Enabled = cboxUseMipmap.Checked; 
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Starting at "0" lets GetParam parse the boxes even if the user never edits them.
            txtMipmapEnd.Text = "0";
            txtMipmapStart.Text = "0";
        }

        private void btnBrowseSrc_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog objDlg = new FolderBrowserDialog();
            // Cancelling the dialog leaves the current path unchanged.
            if (objDlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            txtSource.Text = objDlg.SelectedPath;        
        }

        private void btnBrowseDst_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog objDlg = new FolderBrowserDialog();
            if (objDlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            txtDest.Text = objDlg.SelectedPath; 
        }
	}
}
