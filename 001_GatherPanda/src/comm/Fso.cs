/*
 * Static file-system helpers that list a directory's files by extension, test whether a folder or
 * file exists, and return the text after the last dot of a name. The methods share no state and
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GatherPanda.comm
{
    class fso
    {
        /// <summary>
        /// 返回指定目录指定扩展名的文件
        /// </summary>
        /// <param name="ph"></param>
        /// <param name="fx"></param>
        /// <returns></returns>
        static public List<String> getFolderFiles(string ph, string fx)
        {
            // The directory is read before the extension check, so a missing directory throws
            // DirectoryNotFoundException even when fx is empty.
            DirectoryInfo fph = new DirectoryInfo(ph);
            FileInfo[] fs = fph.GetFiles();
            List<string> ls = new List<string>();
            if (fx == string.Empty) return null;
            // fx is a comma-separated list compared exactly with Path.GetExtension, which includes
            // the dot. So ".jpg,.png" matches "a.jpg" but not "a.JPG", "jpg" matches nothing, and
            // ".jpg, .png" misses ".png" because of the space.
            string[] ss = fx.Split(',');

            foreach (FileInfo file in fs)
            {
                string sx = Path.GetExtension(file.Name);
                for (int x = 0; x < ss.Length; x++)
                {
                    // The break adds each file once, even when fx lists its extension twice.
                    if (sx.Equals(ss[x])) { ls.Add(file.Name); break; }
                }
            }

            // Holds bare file names, not full paths; it is empty when nothing matches.
            return ls;
        }

        /// <summary>
        /// 检查文件夹是否存在
        /// </summary>
        /// <param name="PathName"></param>
        /// <returns></returns>
        static public bool chkFolder(string PathName)
        {
            if (PathName == string.Empty) return false;
            // Any exception from an invalid path makes the result false instead of throwing.
            try
            {
                DirectoryInfo f = new DirectoryInfo(PathName);
                if (f.Exists)
                {
                    return true;
                }
            }
            catch { return false; }
            return false;
        }

        /// <summary>
        /// check a file is exists
        /// </summary>
        /// <param name="PathName"></param>
        /// <returns></returns>
        static public bool chkFile(string PathName)
        {
            if (PathName == string.Empty) return false;
            try
            {
                // FileInfo.Exists is false for a directory, so a folder path returns false here.
                FileInfo f = new FileInfo(PathName);
                if (f.Exists)
                {
                    return true;
                }
            }
            catch { return false; }

            return false;
        }

        /// <summary>
        /// 按指定字符获取文件类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        static public string getfext(string str)
        {
            if (str == string.Empty) return null;
            // Unlike Path.GetExtension, the result has no dot: "a.b.txt" gives "txt", "a." gives
            // "", and ".txt" or "abc" give null.
            int pf = str.LastIndexOf(".");
            if (pf < 1) return null;
            string buf = str.Substring(pf + 1);
            return buf;
        }
    }//
}
