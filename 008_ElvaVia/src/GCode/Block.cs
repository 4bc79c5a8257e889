/*
 * Turns one source line into a Block. Commas, spaces and trailing comments are stripped, and each
 * letter together with the number after it becomes a Word. Problems are recorded in errorList
 * rather than thrown. A line that starts with an axis word inherits the last G word through
 * AppData, and each new Block is linked to the previous entry of AppList.blockList before joining
 * it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace ElvaVia.GCode
{
    public static class Regexs
    {
        /// <summary>
        /// Any single letter marks the start of a word; splitting on it leaves the numbers that sit
        /// between letters.
        /// </summary>
        public static Regex Code = new Regex(@"[A-Za-z]");
        public static Regex Axis = new Regex(@"[A-BU-Z]");
        public static Regex regex_str = new Regex(@"\d");
        public static Regex regex_no = new Regex(@"\D");
        public static Regex regex_cmd = new Regex(@"[a-z]");
    }

    [Serializable]
    public class Block
    {
        public int line;
        public string source;
        public byte wordCount;

        /// <summary>
        /// Links to the neighbouring blocks in parse order, set in GetBlock; they stay null at
        /// either end of the list.
        /// </summary>
        public Block block_next = null;
        public Block block_prv = null;

        public List<Word> words = new List<Word>();

        /// <summary>
        /// Errors found while parsing this line; a block with errors is still added to the list.
        /// </summary>
        public List<ErrorCode> errorList = new List<ErrorCode>();


        /// <summary>
        /// Parses first and registers afterwards, because GetBlock links to the current last block;
        /// adding this block earlier would make it its own predecessor.
        /// </summary>
        public Block(int line, string source)
        {
            this.line = line;
            this.source = source;

            GetBlock();

            AppList.blockList.Add(this);
        }

        public void GetBlock()
        {
            // remove comments
            string temp_source = source.Replace(",", "").Replace(" ", "");

            // Cuts at the first slash when a double slash is present, otherwise at the first
            // opening parenthesis; only one of the two cuts is applied.
            if (temp_source.Contains("//"))
                temp_source = temp_source.Substring(0, temp_source.IndexOf('/'));
            else if (temp_source.Contains("("))
                temp_source = temp_source.Substring(0, temp_source.IndexOf('('));

            // For "G1X5Y-2.5" the letters are G, X and Y, and the split yields "", "1", "5" and
            // "-2.5"; dropping the empty pieces leaves one value per letter, so index i pairs
            // letter i with its value.
            MatchCollection codes = Regexs.Code.Matches(temp_source);
            string[] codeParams = Regexs.Code.Split(temp_source);
            codeParams = codeParams.Where(v => !string.IsNullOrEmpty(v)).ToArray();

            // A leading N (sequence number, e.g. N10 in "N10G1X5") is not turned into a word.
            int first = codes.Count > 0 && codes[0].Value == "N" ? 1 : 0;

            // A letter without a number, as in "G1X", gives two letters and one value and is
            // reported as INVALID_PARAM; a blank line or a lone N passes the count check but has
            // no word to read.
            if (!(codes.Count == codeParams.Length))
                errorList.Add(ErrorCode.INVALID_PARAM);
            else if (codes.Count < first + 1)
                errorList.Add(ErrorCode.WORDS_COUNT_NOT_MATCH);

            // Stops at the shorter of the two sequences, so mismatched input still yields every
            // word that can be paired.
            for (int i = first; i < codes.Count && i < codeParams.Length; i++)
            {
                Word word = new Word();

                // A failed letter or number parse records an error, but the word is still added
                // and keeps the default value for that field.
                if (!Enum.TryParse(codes[i].Value, out word.codeType))
                    errorList.Add(ErrorCode.PARSING_FAILED_TO_CODE);

                if (!float.TryParse(codeParams[i], NumberStyles.Float, CultureInfo.InvariantCulture, out word.code))
                    errorList.Add(ErrorCode.PARSING_FAILED_TO_WORD_VALUE);

                words.Add(word);
            }

            // An axis-only line reuses the last G word read, so "X5" after G1 acts as G1 X5.
            if (words.Count > 0 && Regexs.Axis.IsMatch(words[0].codeType.ToString()) && AppData.lastWord_G != null)
            {
                // A fresh Word copies the remembered values, so the inserted word is not the same
                // object as the earlier block's word.
                words.Insert(0, new Word() { codeType = AppData.lastWord_G.codeType, code = AppData.lastWord_G.code });
            }
            else if (words.Count > 0 && words[0].codeType == Code.G)
                AppData.lastWord_G = words[0];

            // Read before the constructor adds this block, so the last entry is the previous
            // line's block, or null for the first line.
            Block lastBlock = AppList.blockList.LastOrDefault();
            if (lastBlock != null)
            {
                block_prv = lastBlock;
                lastBlock.block_next = this;
            }
        }

        /// <summary>
        /// Dispatches on the first word's letter; only G words get further checks.
        /// </summary>
        private void CheckWords()
        {
            Code code = words[0].codeType;

            switch (code)
            {
                case Code.G:
                    CheckWord_G(words[0].code);
                    break;
                default:
                    break;
            }
        }

        private void CheckWord_G(float code)
        {
            switch (code)
            {
                // G59 requires every following word value to lie from 0 to 7 inclusive, so a value
                // of 7.5 adds INVALID_PARAM.
                case 59f:
                    for (int i = 1; i < words.Count; i++)
                        if (words[i].code < 0 || words[i].code > 7)
                            errorList.Add(ErrorCode.INVALID_PARAM);
                    break;
                case 94f:
                case 95f:
                case 96f:
                case 97f:
                    // For G94 to G97, an F word in second position is recorded as INVALID_PARAM.
                    if (words[1].codeType.Equals(Code.F))
                        errorList.Add(ErrorCode.INVALID_PARAM);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// State carried from one block to the next while parsing, shared by all Block instances.
    /// </summary>
    public static class AppData
    {
        public static Word lastWord_G;
        public static Position lastPos;

        private static bool isRatio = false;
        public static bool IsRatio { get; set; }
    }
}
