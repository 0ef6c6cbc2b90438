/*
 * Static helpers for listing files and folders, splitting paths into name, stem, extension and
 * folder, and turning an absolute path into one relative to a base folder. CsvMngr calls
 * ExtractFileDir and ExtractFileName to put schema.ini beside a CSV and to name the table the text
 * driver reads. The class keeps no state beyond its single instance and logger, so calls may come
 * in any order. Failures are logged, and the listing methods report them as null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using log4net;

namespace QuaneVan.Business.Managers
{

    public class FileMngr
    {

        /// <summary>
        /// Built once when the type is initialised. The private constructor makes it the only
        /// instance, so callers go through Instance.
        /// </summary>
        private static readonly FileMngr instance = new FileMngr();
        public static FileMngr Instance
        {
            get
            {
                return instance;
            }
        }

        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private FileMngr() { }

        public List<string> GetFileList(string mask, string path, bool recursive)
        {
            // An empty or null mask lists every file. An empty path falls back to the folder of
            // the running executable.
            if (string.IsNullOrEmpty(mask))
            {
                mask = "*.*";
            }

            if (string.IsNullOrEmpty(path))
            {
                path = Path.GetDirectoryName(Application.ExecutablePath);
            }

            try
            {
                // A missing folder gives an empty list. Any exception below, such as a bad mask or
                // denied access, gives null instead, so callers must handle both results.
                if (!Directory.Exists(path))
                {
                    log.WarnFormat("Could not load files from '{0}' because dir does no exist", path);
                    return new List<string>();
                }

                string[] pathsArray;
                if (recursive)
                {
                    pathsArray = Directory.GetFiles(path, mask, SearchOption.AllDirectories);
                }
                else
                {
                    pathsArray = Directory.GetFiles(path, mask, SearchOption.TopDirectoryOnly);
                }

                return pathsArray.ToList<string>();
            }
            catch (Exception e)
            {
                log.Error(e);
                return null;
            }
        }

        public List<string> GetDirectoryList(string mask, string path, bool recursive)
        {
            // Unlike GetFileList, path has no default. A null or missing path throws inside the
            // try, and the method returns null.
            if (String.IsNullOrEmpty(mask))
            {
                mask = "*";
            }
            try
            {
                string[] pathsArray;
                if (recursive)
                {
                    pathsArray = Directory.GetDirectories(path, mask, SearchOption.AllDirectories);
                }
                else
                {
                    pathsArray = Directory.GetDirectories(path, mask, SearchOption.TopDirectoryOnly);
                }

                return pathsArray.ToList<string>();
            }
            catch (Exception e)
            {
                log.Error(e);
                return null;
            }
        }


        /// <summary>
        /// Extracts "mycsv.txt" from "C:/debug/mycsv.txt"
        /// </summary>
        public string ExtractFileName(string path)
        {
            if(String.IsNullOrEmpty(path))
                return String.Empty;

            FileInfo info = new FileInfo(path);
            return info.Name;
        }

        /// <summary>
        /// Extracts "mycsv" from "C:/debug/mycsv.txt"
        /// for "C:/debug/mycsv" it will return "mycsv"
        /// </summary>
        public string ExtractNameFromFilename(string fileName)
        {
            if (String.IsNullOrEmpty(fileName))
                return String.Empty;

            string pureName = ExtractFileName(fileName.Trim());

            // The dot test runs on the bare name, so dots in folder names don't count. Only the
            // last extension is cut, so "a.tar.gz" gives "a.tar".
            if (pureName.IndexOf(".") == -1)
                return pureName;						// No file extension

            return pureName.Substring(0, pureName.LastIndexOf('.'));
        }

        /// <summary>
        /// Extracts "C:/debug" from "C:/debug/mycsv.txt"
        /// </summary>
        public string ExtractFileDir(string fullFilename)
        {
            if (String.IsNullOrEmpty(fullFilename))
                return String.Empty;

            // FullName is absolute, so a relative input is resolved against the process's current
            // directory.
            FileInfo info = new FileInfo(fullFilename);
            return info.Directory.FullName;
        }

        /// <summary>
        /// Extracts ".txt" from "C:/debug/mycsv.txt"
        /// </summary>
        public string ExtractFileExtension(string fullFilename)
        {
            if (String.IsNullOrEmpty(fullFilename))
                return String.Empty;

            FileInfo info = new FileInfo(fullFilename);
            return info.Extension;
        }

        public string RelativeDir(string mainDirPath, string absoluteFilePath)
        {
            // Both paths split only on the platform's separator character, and parts are compared
            // case-insensitively. For example, main "C:\a\b" and file "C:\a\c\f.txt" share 2
            // parts, which gives "..\c\f.txt".
            string[] firstPathParts = mainDirPath.Trim(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);
            string[] secondPathParts = absoluteFilePath.Trim(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);

            int sameCounter = 0;
            for (int i = 0; i < Math.Min(firstPathParts.Length, secondPathParts.Length); i++)
            {
                if (!firstPathParts[i].ToLower().Equals(secondPathParts[i].ToLower()))
                {
                    break;
                }
                sameCounter++;
            }

            // With no shared first part, such as another drive, the input comes back unchanged.
            if (sameCounter == 0)
            {
                return absoluteFilePath;
            }

            string newPath = String.Empty;
            // Adds one ".." for each main-folder part past the shared prefix, joined by
            // separators.
            for (int i = sameCounter; i < firstPathParts.Length; i++)
            {
                if (i > sameCounter)
                {
                    newPath += Path.DirectorySeparatorChar;
                }
                newPath += "..";
            }
            // A file inside the main folder starts from ".", so main "C:\a" and file "C:\a\f.txt"
            // give ".\f.txt".
            if (newPath.Length == 0)
            {
                newPath = ".";
            }

            for (int i = sameCounter; i < secondPathParts.Length; i++)
            {
                newPath += Path.DirectorySeparatorChar;
                newPath += secondPathParts[i];
            }
            return newPath;
        }

    }
}
