using System;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace PridaVia.Data
{
    class FtpService
    {
        private string IPaddr, Username, Password;

        public FtpService(string uname, string password, string ipaddr)
        {
            Username = uname;
            Password = password;
            IPaddr = "ftp://" + ipaddr;
        }

        public static bool IPv4Validate(string ipaddr)
        {
            bool valid = false;
            if (ipaddr != null)
            {
                Regex rgx = new Regex(@"^((25[0-5]|2[0-4]\d|1\d{1,2}|\d{1,2})\.){3}(25[0-5]|2[0-4]\d|1\d{1,2}|\d{1,2})$");
                if (rgx.Match(ipaddr).Success)
                    valid = true;
            }
            return valid;
        }

        public void MakeDir(string dirname)
        {
            FtpWebRequest request = null;
            string finalPath = IPaddr + "/" + dirname;
            try
            {
                request = (FtpWebRequest)WebRequest.Create(finalPath);
                request.Method = WebRequestMethods.Ftp.MakeDirectory;
                request.UseBinary = true;
                request.KeepAlive = true;
                request.UsePassive = true;
                request.Credentials = new NetworkCredential(Username, Password);
                // The empty using block sends the command and disposes the response; the request
                // does nothing until GetResponse.
                using (var resp = (FtpWebResponse)request.GetResponse()) { }
            }
            catch (WebException ex)
            {
                throw ex;
            }
        }

        public void UploadFile(string source, string dest)
        {
            FtpWebRequest request = null;
            try
            {
                String filename = Path.GetFileName(source);
                // dest is joined to the file name with no separator, so it must end in a slash:
                // source C:\temp\a.bin with dest data/ uploads to .../data/a.bin.
                string ftpfullpath = IPaddr + "/" + dest + filename;
                request = (FtpWebRequest)WebRequest.Create(ftpfullpath);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.UseBinary = true;
                request.KeepAlive = true;
                request.UsePassive = true;
                request.Credentials = new NetworkCredential(Username, Password);

                // The whole file is read into memory before sending; errors from reading the local
                // file are not WebExceptions and pass through uncaught.
                byte[] fileContents = File.ReadAllBytes(source);

                request.ContentLength = fileContents.Length;

                using (var requestStream = request.GetRequestStream()) 
                {
                    requestStream.Write(fileContents, 0, fileContents.Length);
                }

                using (var resp = (FtpWebResponse)request.GetResponse()) { }

            }
            catch (WebException ex)
            {
                throw ex;
            }
        }

        public String[] ListDirectory(string directory)
        {
            string[] list = null;
            try
            {
                string ftpfullpath = IPaddr + "/" + directory;
                string str = null;

                FtpWebRequest request = null;
                request = (FtpWebRequest)WebRequest.Create(ftpfullpath);
                request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                request.UseBinary = true;
                request.KeepAlive = true;
                request.UsePassive = true;
                request.Credentials = new NetworkCredential(Username, Password);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse()) 
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    str = reader.ReadToEnd();
                    // Each line keeps any trailing carriage return from CRLF line ends, which
                    // GetDirSize strips; an empty listing gives an empty array, not null.
                    list = str.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            catch (WebException ex)
            {   
                FtpWebResponse ftpresp = (FtpWebResponse)ex.Response;
                // A missing directory yields null here instead of an exception; any other FTP
                // error, or a failure with no server response at all, is rethrown.
                if (ftpresp == null || ftpresp.StatusCode != FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    throw ex;
                }
            }
            return list;
        }

        public void DeleteEmptyDirectory(string dir)
        {
            FtpWebRequest request = null;
            
            string ftpfullpath = IPaddr + "/" + dir;
            try
            {
                request = (FtpWebRequest)WebRequest.Create(ftpfullpath);
                // An FTP server normally refuses to remove a non-empty directory, and that refusal
                // surfaces as the rethrown WebException.
                request.Method = WebRequestMethods.Ftp.RemoveDirectory;
                request.UseBinary = true;
                request.KeepAlive = true;
                request.UsePassive = true;
                request.Credentials = new NetworkCredential(Username, Password);
                using (var resp = (FtpWebResponse)request.GetResponse()) { }

            }
            catch (WebException ex)
            {   
                throw ex;
            }
        }

        public long GetFileSize(string file)
        {
            long size = 0;
            try
            {
                string ftpfullpath = IPaddr + "/" + file;

                FtpWebRequest request = null;
                request = (FtpWebRequest)WebRequest.Create(ftpfullpath);
                request.Method = WebRequestMethods.Ftp.GetFileSize;
                request.UseBinary = true;
                request.KeepAlive = true;
                request.UsePassive = true;
                request.Credentials = new NetworkCredential(Username, Password);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                    // The size reply carries the file length, which FtpWebResponse exposes as
                    // ContentLength.
                    size = response.ContentLength;
                }
            }
            catch (WebException ex)
            {
                throw ex;
            }
            return size;
        }

        public long GetDirSize(string dir)
        {
            long size = 0;
            string[] dirList = ListDirectory(dir);

            if (dirList == null)
            {
                // The message is carried in Data under key 1 rather than in Message, so callers
                // must read it from there.
                Exception e = new Exception("Exception");
                e.Data.Add(1, "Directory " + dir + " doesn't exist");
                throw e;
            }
                
            if (dirList.Length == 0)
                return 0;

            string fname;
            foreach (string f in  dirList)
            {
                // The name is what follows the date, time and size (or <DIR>) fields of the
                // listing line, spaces included.
                fname = Regex.Replace(f, @"^\S+\s+\S+\s+\S+\s+", "");
                // A listing line containing DIR is treated as a subdirectory and summed
                // recursively; any other line is sized as a file.
                if (f.Contains("DIR"))
                {
                    // Names without a letter, digit or underscore, such as . and .., are skipped
                    // so the recursion does not revisit the same or parent directory.
                    if (Regex.IsMatch(fname, @"[a-zA-Z0-9_]+"))
                    {
                        // Paths are joined with a backslash and stripped of tab, CR and LF, so
                        // directory logs and a line ending in sub\r give logs\sub.
                        size += GetDirSize(Regex.Replace(dir + "\\" + fname, @"\t|\n|\r", ""));
                    }
                }
                else
                {
                    if (!(f.Contains("DIR")) && (f != ""))
                    {
                        size += GetFileSize(Regex.Replace(dir + "\\" + fname, @"\t|\n|\r", ""));
                    }
                }
            }
            return size;
        }

        public void DeleteFile(string filepath)
        {
            FtpWebRequest request = null;

            string ftpfullpath = IPaddr + "/" + filepath;
            try
            {
                request = (FtpWebRequest)WebRequest.Create(ftpfullpath);
                // Removes one file; a missing file or a refused delete comes back as the rethrown
                // WebException.
                request.Method = WebRequestMethods.Ftp.DeleteFile;
                request.UseBinary = true;
                request.KeepAlive = true;
                request.UsePassive = true;
                request.Credentials = new NetworkCredential(Username, Password);
                using (var resp = (FtpWebResponse)request.GetResponse()) { }

            }
            catch (WebException ex)
            {
                throw ex;
            }
        }
    }
}
