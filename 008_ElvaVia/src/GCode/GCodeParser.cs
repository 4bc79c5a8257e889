using System;
using System.Collections.Generic;
using System.IO;

namespace ElvaVia.GCode
{
    public class GCodeParser
    {
        private string filePath = string.Empty;

        public void Parse(string filePath)
        {
            // GetStringSourceFromFile also records filePath; the source must use the ".g"
            // extension (case-sensitive) or an exception is thrown.
            string source = GetStringSourceFromFile(filePath);
            GetBlockList(source);
        }

        public void CheckParam()
        {
            
        }

        #region Ret

        public string GetStringSourceFromFile(string filePath)
        {
            this.filePath = filePath;
            if (!File.Exists(filePath))
                throw new Exception("File이 없습니다.");
            FileInfo fileInfo = new FileInfo(filePath);

            if (!fileInfo.Extension.Equals(".g"))
                throw new Exception("gCode file이 아닙니다.");
            return File.ReadAllText(filePath);
        }

        private List<string> GetBlockSource(string source)
        {
            // CRLF or bare LF separates lines.
            return new List<string>(source.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None));
        }


        public void GetBlockList(string source)
        {
            List<string> blockSource = GetBlockSource(source);
            bool isComment = false;
            int lineNo = 0;

            // The shared list is cleared first because each Block constructor appends itself to
            // it.
            AppList.blockList.Clear();

            foreach (var str in blockSource)
            {
                ++lineNo;
                string temp = str;

                // While inside a multi-line comment, lines are skipped until one contains the
                // closing marker.
                if (isComment && !temp.Contains("*/"))
                {
                    continue;
                }

                if (temp.StartsWith("//"))
                {
                    continue;
                }
                if (temp.Contains("/*"))
                {
                    // Cuts at the first slash, so text before the opening marker is kept as code; a comment
                    // that closes on the same line ends there, and the text after its closing marker is kept too.
                    int close = temp.IndexOf("*/", temp.IndexOf("/*") + 2);
                    isComment = close < 0;
                    temp = temp.Substring(0, temp.IndexOf("/")) + (isComment ? "" : " " + temp.Substring(close + 2));
                }
                else if (temp.Contains("*/"))
                {
                    isComment = false;
                    // Keeps text after the first slash.
                    temp = temp.Substring(temp.IndexOf("/") + 1, temp.Length - temp.IndexOf("/") - 1);
                }

                // Construction alone parses the line and adds it to AppList.blockList; the local
                // variable is not otherwise used.
                Block block = new Block(lineNo, temp);
            }

        }

        #endregion
    }
}
