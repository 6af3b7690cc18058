// Stand-in for the ministry's upload web service, which can't be had here. It does the work on
// this machine: each upload is kept as the file <root>/<sn>/<fileName>. The root folder is the
// setting IXRIBEX_UPLOAD_ROOT (an environment variable), or IxriBexUpload under the temp folder.
using System;
using System.IO;

namespace IxriBex
{
    public class UploadWebService
    {
        private string Root
        {
            get
            {
                string root = Environment.GetEnvironmentVariable("IXRIBEX_UPLOAD_ROOT");
                return string.IsNullOrEmpty(root) ? Path.Combine(Path.GetTempPath(), "IxriBexUpload") : root;
            }
        }

        // path is "sn\fileName", as the client sends it
        private string FullPath(string path)
        {
            return Path.Combine(Root, path.Replace('\\', Path.DirectorySeparatorChar));
        }

        public bool GetFileExists(string path)
        {
            return File.Exists(FullPath(path));
        }

        public long GetFileSize(string path)
        {
            return new FileInfo(FullPath(path)).Length;
        }

        public virtual void AppendChunk(string fileName, byte[] chunk, long offset, int count, string sn)
        {
            string path = FullPath(sn + "\\" + fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write))
            {
                fs.Position = offset;
                fs.Write(chunk, 0, count);
            }
        }
    }
}
