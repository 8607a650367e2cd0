/*
 * Saves bytes or text to a path the user picks in a Windows Forms save dialog and returns that
 * path, or an empty string when the dialog is not confirmed. The byte overloads chain down to one
 * five-argument method, passing false for each flag left out. The text overloads all go through
 * DoExportText, defaulting to Encoding.Unicode (UTF-16) and to overwriting rather than appending.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ObvaNo.Utility.ImportExport
{
    public static class FileExporter
    {
    #region Methods
    #region Other

        /// <summary>
        /// بازگرفتن یک فایل
        /// </summary>
        /// <param name="fileBytes"></param>
        /// <param name="fileName"></param>
        /// <param name="fileTypeName"></param>
        public static string ExportFile(byte[] fileBytes, string fileName, string fileTypeName)
        {
            return ExportFile(fileBytes,fileName,fileTypeName,false);
        }


        public static string ExportFile(byte[] fileBytes, string fileName, string fileTypeName, bool insertDateTimeToFileName)
        {
            return ExportFile(fileBytes, fileName, fileTypeName, insertDateTimeToFileName, false);
        }

        public static string ExportFile(byte[] fileBytes, string fileName, string fileTypeName, bool insertDateTimeToFileName, bool openExportedFile)
        {
            string selectedPath = string.Empty;
            FileStream fs = null;
            try
            {
                // With the flag set, a stamp from ToShamsiFileName goes between the name and the
                // extension, so report.xlsx becomes report_<stamp>.xlsx.
                if (insertDateTimeToFileName)
                    fileName = string.Format("{0}_{1}{2}",Path.GetFileNameWithoutExtension(fileName),DateTime.Now.ToShamsiFileName(),Path.GetExtension(fileName));

                var sfd = new SaveFileDialog();
                sfd.FileName = fileName;
                // The filter offers only the file's own extension, for example "Excel
                // Files|*.xlsx" for fileTypeName Excel and report.xlsx; a name without an
                // extension gives the pattern "*".
                sfd.Filter = string.Format("{0} Files|*{1}", fileTypeName, Path.GetExtension(fileName));
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create replaces any existing file at the chosen path.
                    fs = new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write);
                    // A null fileBytes fails here only after the user has picked a path, and by
                    // then the file already exists and is empty.
                    fs.Write(fileBytes, 0, fileBytes.Length);
                    fs.Close();
                    selectedPath = sfd.FileName;

                    if (openExportedFile)
                    {
                        // The shell's associated program opens the file only if it exists after
                        // writing.
                        if (File.Exists(selectedPath))
                            Process.Start(selectedPath);
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // fs is still null when the dialog was cancelled or the stream failed to open;
                // calling Dispose after Close does no harm.
                if (fs != null)
                {
                    fs.Dispose();
                }
            }
            return selectedPath;
        }

        public static string ExportFile(MemoryStream fileStream, string fileName, string fileTypeName)
        {
            // ToArray copies the whole stream content, whatever the stream's current Position.
            return ExportFile(fileStream.ToArray(), fileName, fileTypeName);
        }

        /// <summary>
        /// بازگرفتن یک فایل متن
        /// </summary>
        /// <param name="textValue"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string ExportText(string textValue, string fileName)
        {
            return DoExportText(textValue, fileName, false, Encoding.Unicode);
        }

        public static string ExportText(string textValue, string fileName, bool append)
        {
            return DoExportText(textValue, fileName, append, Encoding.Unicode);
        }

        public static string ExportText(string textValue, string fileName, bool append, Encoding encoding)
        {
            return DoExportText(textValue, fileName, append, encoding);
        }

        private static string DoExportText(string textValue, string fileName, bool append, Encoding encoding)
        {
            string selectedPath = string.Empty;
            StreamWriter fw = null;
            try
            {
                var sfd = new SaveFileDialog();

                // A name that does not end in .txt, in any letter case, gets .txt appended, so
                // "log.csv" becomes "log.csv.txt"; a null name throws here.
                if (!fileName.ToLower().EndsWith(".txt"))
                {
                    fileName += ".txt";
                }

                sfd.FileName = fileName;
                sfd.Filter = string.Format("{0} Files|*{1}", "Text", ".txt");

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // With append true, the text goes after an existing file's content instead of
                    // replacing it.
                    fw = new StreamWriter(sfd.FileName, append, encoding);
                    fw.Write(textValue);
                    fw.Flush();
                    fw.Close();
                    selectedPath = sfd.FileName;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                if (fw != null)
                {
                    fw.Dispose();
                }
            }
            return selectedPath;
        }
    #endregion
    #endregion
  }
}
