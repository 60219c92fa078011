/*
 * Builds XML LocalFile element lines for six files in the application directory, each carrying a
 * relative path, a download folder, a version and a byte size, and returns them joined as one
 * string. Each file is measured in its own try block, so a failure on one file drops its size but
 * does not stop the others, and its name is added to an error list. When any file fails, the
 * download folder is opened through the shell and a message box lists the failed names.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using IxleDor.Properties;

namespace IxleDor
{
    public class AutoUpdateApp_FileList
    {
        public AutoUpdateApp_FileList()
        {
        }
        /// <summary>
        /// Returns an empty string when every file fails; otherwise tab-indented lines, each ending
        /// in a newline.
        /// </summary>
        public string FileList()
        {            
            string list = "";
			// Collects, one per line, the names of files whose size could not be read; a non-empty
			// value triggers the notice at the end.
			string geterr="";
            
            try
            {
                // Constructing FileInfo does not require the file to exist; reading Length below
                // is what throws for a missing file and sends control to the catch.
                FileInfo fi = new FileInfo(
                    System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "en/IxleDor.resources.dll"));

                // The path attribute uses a backslash, while the disk lookup above uses a forward
                // slash.
                list += "\t\t<LocalFile path=\"en\\IxleDor.resources.dll\" Url=\"http://downloads.example/_soft/IXLEDOR/en/\" lastver=\"";
                list += System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                // Length is the size in bytes, so a 48 KB file gives size="49152".
                list += "\" size=\"" + fi.Length.ToString() + "\" />\n";
            }
            catch
            {
				// The bare catch swallows any exception, so an access error is reported the same
				// way as a missing file.
				geterr +="IxleDor.resources.dll\n";
					
            }
            // The remaining blocks repeat this pattern for files in the directory root, with the
            // download folder lacking the language subfolder.
            try
            {
            FileInfo fiTelnetLib = new FileInfo(
                System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TelnetLib.dll"));

            list += "\t\t<LocalFile path=\"TelnetLib.dll\" Url=\"http://downloads.example/_soft/IXLEDOR/\" lastver=\"";
            list += System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            list += "\" size=\"" + fiTelnetLib.Length.ToString() + "\" />\n";
            }
            catch
            {
				geterr +="TelnetLib.dll\n";
            }
            try
            {
            FileInfo fiLorravo = new FileInfo(
                System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LorraVo.exe"));

            list += "\t\t<LocalFile path=\"LorraVo.exe\" Url=\"http://downloads.example/_soft/IXLEDOR/\" lastver=\"";
            list += System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            list += "\" size=\"" + fiLorravo.Length.ToString() + "\" />\n";
			}
			catch
            {
				geterr +="LorraVo.exe\n";
            }
            try
            {
            FileInfo fiSsh = new FileInfo(
                System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Renci.SshNet.dll"));

            list += "\t\t<LocalFile path=\"Renci.SshNet.dll\" Url=\"http://downloads.example/_soft/IXLEDOR/\" lastver=\"";
            list += System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            list += "\" size=\"" + fiSsh.Length.ToString() + "\" />\n";
			}
			catch
            {
				geterr +="Renci.SshNet.dll\n";
            }
            try
            {
            FileInfo fiIxleDor = new FileInfo(
                System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IxleDor.exe"));

            list += "\t\t<LocalFile path=\"IxleDor.exe\" Url=\"http://downloads.example/_soft/IXLEDOR/\" lastver=\"";
            list += System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            list += "\" size=\"" + fiIxleDor.Length.ToString() + "\" />\n";
			}
			catch
            {
				geterr +="IxleDor.exe\n";
            }
            try
            {
            FileInfo fiManual = new FileInfo(
                System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IXLEDOR_manual_NV_files.pdf"));

            list += "\t\t<LocalFile path=\"IXLEDOR_manual_NV_files.pdf\" Url=\"http://downloads.example/_soft/IXLEDOR/\" lastver=\"";
            list += System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            list += "\" size=\"" + fiManual.Length.ToString() + "\" />\n";
			} 
			catch
            {
				geterr +="IXLEDOR_manual_NV_files.pdf\n";
            }
			
			// A single failed file is enough to open the download folder in the default handler
			// and show the failed names, followed by a localised resource text.
			if(geterr!="")
			{
				Process.Start("http://downloads.example/_soft/IXLEDOR/");
                MessageBox.Show(geterr+"\n\n"+global::IxleDor.Properties.Resources.Update_BrakWymaganychPlikow);
			}
			
            return list;
        }
    }
}
