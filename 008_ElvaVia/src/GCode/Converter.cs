/*
 * Turns G-code text into motion-controller calls. Compile reads a file, splits it into lines,
 * strips comments and parses each line into letter/value words, carrying the previous command into
 * lines that start with an axis letter, and records errors by line. RunBlock takes one text block,
 * picks a handler by its G number, and the handler checks the words, updates modal state in the
 * fields (absolute or relative, plane, ratio or absolute speeds, speed mode, letter-to-axis map)
 * and then calls WelredexSys. Each queued move or speed change first takes the next item id from a
 * rising counter. Init must run first to bind letters to device axes and build the axis mask; Run
 * and Stop toggle IsTaskRun, whose setter starts the background tasks.
 */
#define DEBUG

using System;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ElvaVia.GCode
{
    /// <summary>
    /// All modal state lives in fields that persist between blocks, so one instance reads one
    /// program in order: a G91 before a G01 makes that G01 relative.
    /// </summary>
    public class Converter
    {
        /// <summary>
        /// Binds up to eight device axes to the default letters in order, so device axis 0 becomes
        /// X, axis 1 becomes Y and so on. It returns 0 in every path.
        /// </summary>
        public int Init(string filePath)
        {
            // Clearing first lets Init run again without Dictionary.Add throwing on a letter that
            // is already there.
            axis.Clear();

            IsTaskRun = false;
            // If list motion was running, this setter call ends it through LmxEnd.
            IsListMotionRun = false;
            lmMapMask = 0;

            // Capped at 8 because axisNames holds eight default letters, and indexing past it
            // would throw.
            int motionCount = WelredexSys.Device.Motion.AxisCount > 8 ? 8 : WelredexSys.Device.Motion.AxisCount;


            AppState.axisNameType = Item.AxisNameType.Custom;
            for(int i = 0; i < motionCount; i++)
            {
                WelredexSys.Device.Motion.axisList[i].AxisName = axisNames[i].ToString();
                axis.Add(axisNames[i], WelredexSys.Device.Motion.axisList[i]);
                // Builds a mask with one bit per axis ID: IDs 0, 1 and 2 give 1 + 2 + 4 = 7.
                // Adding gives the same result as OR only while the IDs are distinct.
                lmMapMask += 1 << WelredexSys.Device.Motion.axisList[i].ID;
            }

            return 0;
        }

        /// <summary>
        /// Only sets the flag; the IsTaskRun setter starts the worker tasks. A second call while
        /// running does nothing.
        /// </summary>
        public void Run()
        {
            if(IsTaskRun) return;

            IsTaskRun = true;
        }

        /// <summary>
        /// Clears both flags, which ends list motion through the IsListMotionRun setter, then calls
        /// SxStop(0) on every device axis.
        /// </summary>
        public void Stop()
        {
            if(!IsTaskRun) return;

            IsTaskRun       = false;
            IsListMotionRun = false;

            WelredexSys.Device.Motion.axisList.ForEach(x => x.SxStop(0));
        }

        /// <summary>
        /// The setter does work only when the value changes. Going to true resets the line counter,
        /// starts RunTask, waits, then starts WatchTask. Going to false starts nothing, and
        /// WatchTask sees the flag on its next poll.
        /// </summary>
        public bool IsTaskRun { get { return isTaskRun; } set
            {
                if(isTaskRun == value) return;
                isTaskRun = value;

                if(isTaskRun)
                {
                    line = 0;
                    Task.Factory.StartNew(() => RunTask());
                    // This sleep runs on the calling thread, so Run takes at least half a second
                    // to return.
                    System.Threading.Thread.Sleep(500);
                    Task.Factory.StartNew(() => WatchTask());
                }
            }
        }

        /// <summary>
        /// Mirrors the flag to the controller: true starts list motion for the axes in lmMapMask
        /// and false ends it. Setting the current value again makes no call.
        /// </summary>
        public bool IsListMotionRun { get { return isListMotionRun; } set
            {
                if(isListMotionRun == value) return;
                isListMotionRun = value;

                if(isListMotionRun)
                {
                    // Uses lmMapMask from Init, so Init must run first or the mask is 0.
                    WelredexSys.Motion.LmxStart(lmMapMask);
                }
                else
                {
                    WelredexSys.Motion.LmxEnd();
                }
            }
        }

        public void RunTask()
        {
            // On EtherCAT devices this opens list lmIndex over the same axis mask. On other device
            // types the task returns at once.
            if(WelredexSys.Device.DeviceType == DevType.EtherCAT) WelredexSys.LmBeginList(lmIndex, lmMapMask);
        }

        /// <summary>
        /// Polls every 10 ms until IsTaskRun turns false. On non-EtherCAT devices it reads the
        /// state of list lmIndex into state; a state of 0 and any other value lead to the same 10
        /// ms wait, so the loop ends only through the flag.
        /// </summary>
        public void WatchTask()
        {
            int state = 0;
            while(IsTaskRun)
            {
                if(WelredexSys.Device.DeviceType == DevType.EtherCAT)
                {
                }
                else
                {
                    WelredexSys.Motion.LmxGetStates(lmIndex, 0, ref state);
                    if(state == 0)
                    {
                        System.Threading.Thread.Sleep(10);
                        continue;
                    }
                }
                System.Threading.Thread.Sleep(10);   
            }
        }

        /// <summary>
        /// Splits one text block into words for RunBlock. When the block contains "//", everything
        /// from its first '/' on is dropped. Each match is a word character followed by optional
        /// punctuation and digits: "G01 X10.5 Y-3" gives "G01 ", "X10.5" and "Y-3".
        /// </summary>
        public string[] GetWords(string block)
        {
            if(block.Contains("//")) block = block.Substring(0, block.IndexOf('/'));
            return Regex.Matches(block, @"\w\W*\d*\W*\d*").Cast<Match>().Select(w => w.Value).ToArray();
        }

        /// <summary>
        /// Runs one block at once. The command is the first word with digits, signs and spaces
        /// removed, and the number is that word with everything except digits, '.', '+' and '-'
        /// removed: "G01 " gives "G" and "01", which parses to 1. A first word other than G returns
        /// ERROR_NONE with no action. An empty block throws because words[0] does not exist.
        /// </summary>
        public ErrorCode RunBlock(string block)
        {
            string[] words = GetWords(block);
            string cmd = regex_str.Replace(words[0], "").Trim();
            string no = regex_no.Replace(words[0], "").Trim();

                switch (cmd)
                {
                    case "G":
                        int gNo = 0;
                        // A number that is not an integer, such as "G1.5", fails here and returns
                        // UNKNOWN_GCODE.
                        if(!int.TryParse(no, out gNo)) return ErrorCode.UNKNOWN_GCODE;
                        switch(gNo)
                        {
                            case 0  : return RunBlock_G00(words);
                            case 1  : return RunBlock_G01(words);
                            case 2  : return RunBlock_G02(words);
                            case 3  : return RunBlock_G03(words);
                            case 101: return RunBlock_G101(words);
                            case 102: return RunBlock_G102(words);
                            case 103: return RunBlock_G103(words);
                            case 104: return RunBlock_G104(words);
                            case 105: return RunBlock_G105(words);
                            case 4  : return RunBlock_G04(words);
                            case 17 : return RunBlock_G17();
                            case 18 : return RunBlock_G18();
                            case 19 : return RunBlock_G19();
                            case 59 : return RunBlock_G59(words);
                            case 90 : return RunBlock_G90(words);
                            case 91 : return RunBlock_G91();
                            case 94 : return RunBlock_G94(words);
                            case 95 : return RunBlock_G95(words);
                            case 96 : return RunBlock_G96(words);
                            case 97 : return RunBlock_G97(words);
                            default : return ErrorCode.UNKNOWN_GCODE;
                        }
                        break;
                }
   
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// Succeeds only when every word after the command has a letter part equal to an entry in
        /// axisNames. The comparison is case-sensitive, so "x10" fails against "X".
        /// </summary>
        public ErrorCode AxisNameCheck(string[] words)
        {
            string name = string.Empty;
            for(int i = 1; i < words.Length; i++)
            {
                name = regex_str.Replace(words[i], "");
                if(!axisNames.Exists(x => x.Equals(name))) return ErrorCode.INVALID_AXISNAME;
            }
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// Checks only that the number part of each word after the first parses as int, so "X1.5"
        /// returns PARSING_FAILED_TO_INT. The parsed value is thrown away.
        /// </summary>
        public ErrorCode ParamCheck_Int(string[] words)
        {
            int i = 0;
            string no = string.Empty;
            for(int n = 1; n < words.Length; n++)
            {
                no = regex_no.Replace(words[n], "");
                if(!int.TryParse(no, out i)) return ErrorCode.PARSING_FAILED_TO_INT;
            }
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// Same check for doubles. regex_no keeps signs wherever they appear, so "X1-2" leaves
        /// "1-2" and fails.
        /// </summary>
        public ErrorCode ParamCheck_Double(string[] words)
        {
            double d = 0;
            string no = string.Empty;
            for(int n = 1; n < words.Length; n++)
            {
                no = regex_no.Replace(words[n], "");
                if(!Double.TryParse(no, out d)) return ErrorCode.PARSING_FAILED_TO_DOUBLE;
            }
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// Reads the whole file, splits it into blocks and records per-line errors in
        /// compileErrorList. The list is cleared first, so it holds only this run's results.
        /// Returns EMPTY_FILE for an empty file, COMPILE_ERROR if any line failed, and EMPTY_BLOCK
        /// if every line was blank or a comment.
        /// </summary>
        public ErrorCode Compile(string filePath)
        {
            GSource gSource = new GSource();
            compileErrorList.Clear();
            // A missing file is recorded under the current value of line, which is the value the
            // previous parse left.
            if(!File.Exists(filePath)) { compileErrorList.Add(line, ErrorCode.INVALID_FILE); return ErrorCode.COMPILE_ERROR; }

            string s = File.ReadAllText(filePath);
            if(string.IsNullOrEmpty(s))                 return ErrorCode.EMPTY_FILE;
            GetBlockList(s, gSource.blockList);
            if(compileErrorList.Count > 0)              return ErrorCode.COMPILE_ERROR;
            else if(gSource.blockList.Count == 0) return ErrorCode.EMPTY_BLOCK;
            
            gSource.blockCount = gSource.blockList.Count;

            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// Only "\r\n" separates lines, so a file with bare "\n" endings becomes one block. Empty
        /// strings between back-to-back separators are kept here and skipped later.
        /// </summary>
        public List<string> GetBlockSource(string source)
        {
            return new List<string>(source.Split(new []{"\r\n"}, StringSplitOptions.None));
        }

        /// <summary>
        /// Walks the lines with a 1-based counter, which becomes each block's line and its key in
        /// compileErrorList. A failed line is recorded and skipped, so parsing continues and every
        /// bad line is reported. It returns ERROR_NONE in every path, so callers read
        /// compileErrorList instead.
        /// </summary>
        public ErrorCode GetBlockList(string source, List<Block> blockList)
        {
            List<string> blockSourceList = GetBlockSource(source);
            bool isCommentBlock = false;
            line = 0;
            foreach(string originBlockSource in blockSourceList)
            {
                line++;
                string blockSource = originBlockSource;
                if(isCommentBlock && !blockSource.Contains("*/")) continue;
                if(blockSource.StartsWith("//")) continue;

                if(blockSource.Contains("/*"))  { isCommentBlock = !blockSource.Substring(blockSource.IndexOf("/*")).Contains("*/");  blockSource = blockSource.Substring(0, blockSource.IndexOf("/")); }
                if(blockSource.Contains("*/"))  { isCommentBlock = false; blockSource = blockSource.Substring(blockSource.IndexOf("/") + 1, blockSource.Length - blockSource.IndexOf("/") - 1);     }
                // Lines left empty by comment removal are skipped and do not become blocks.
                if(string.IsNullOrEmpty(blockSource)) continue;

                Block block = new Block();
                block.line = line;
                block.source = blockSource;
                // On failure the partly filled block is dropped.
                ErrorCode res = GetBlock(blockSource, block);
                if(res != ErrorCode.ERROR_NONE)
                {
                    compileErrorList.Add(line, res);
                    continue;
                }

                // A block whose first letter is A, B or U to Z continues the previous block's
                // command: after "G01 X10", the line "Y5" is stored as G01 Y5. As the first block
                // of a file it has nothing to copy and is reported as INVALID_PARAM.
                if(regex_Axis.IsMatch(block.words[0].code.ToString()))
                {
                    if(blockList.Count == 0) { compileErrorList.Add(line, ErrorCode.INVALID_PARAM); continue; }
                    Word lastWord = blockList[blockList.Count - 1].words[0];
                    block.words.Insert(0, new Word(){ code = lastWord.code, val = lastWord.val });
                } 
                // The cast to byte wraps once a block has more than 255 words.
                block.wordCount = (byte)block.words.Count;    
                blockList.Add(block);
            }
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// Parses one block into letter/value words. Commas and spaces are removed, each letter is
        /// found, and the text between letters becomes their values: "G01X10Y-3" gives letters G,
        /// X, Y and values "01", "10", "-3". A letter with no value, as in "G01X", leaves fewer
        /// values than letters and returns INVALID_PARAM.
        /// </summary>
        public ErrorCode GetBlock(string blockSource, Block block)
        {
            Debug.WriteLine(string.Format("GetBlock Start : {0}", blockSource));
            blockSource = blockSource.Replace(",", "").Replace(" ", "");
            // Spaces are already gone here, so "//" cuts the text at its first remaining slash.
            if(blockSource.Contains("//")) blockSource = blockSource.Substring(0, blockSource.IndexOf('/'));

            MatchCollection matches = regex_Code.Matches(blockSource);
            string[] wordValues = regex_Code.Split(blockSource);
            wordValues = wordValues.Where(v => v.ToString() != "").ToArray();

            if(matches.Count != wordValues.Length) return ErrorCode.INVALID_PARAM;

            for(int i = 0; i < matches.Count; i++)
            {
                Word word = new Word();

                // The letter must name a member of the word code enum. The value is read as float,
                // so any precision beyond float is lost.
                if(!Enum.TryParse(matches[i].Value, out word.code )) return ErrorCode.PARSING_FAILED_TO_CODE;
                if(!float.TryParse(wordValues[i], out word.val)    ) return ErrorCode.PARSING_FAILED_TO_WORD_VALUE;

                Debug.WriteLine(string.Format("\t GetWord. code : {0}. val : {1}", word.code, word.val));
                block.words.Add(word);
            }

            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// Writes gSourceList to the file named in the file field, replacing any file already
        /// there.
        /// </summary>
        public void Seialize()
        {
            var b = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using(var f = new System.IO.FileStream(@file, FileMode.Create))
            {
                b.Serialize(f, gSourceList);
            }
        }

        /// <summary>
        /// Replaces gSourceList with what is read from that file. A missing file makes FileStream
        /// throw.
        /// </summary>
        public void Deserialize()
        {
            var b = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using(var f = new System.IO.FileStream(@file, FileMode.Open))
            {
                gSourceList = (GSourceList)b.Deserialize(f);
            }
        }
        
        /// <summary>
        /// G90: later G00, G01, G02 and G03 blocks use the "To" controller calls with absolute
        /// targets.
        /// </summary>
        private ErrorCode RunBlock_G90(string[] words)
        {
            isAbsPosition = true;
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G91: later moves use the relative start calls.
        /// </summary>
        private ErrorCode RunBlock_G91()
        {
            isAbsPosition = false;
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G94 switches the F, E and D words of G00 to ratio mode. An optional F sets each axis's
        /// slot 0 to its slot 6 times F: a slot 6 of 200 with F0.5 gives 100. The mode flag changes
        /// even when the block then fails validation.
        /// </summary>
        private ErrorCode RunBlock_G94(string[] words)
        {
            isRatio = true;
            if(words.Length > 2) return ErrorCode.WORDS_TOO_MUCH;
            if(ParamCheck_Double(words) != ErrorCode.ERROR_NONE) return ErrorCode.PARSING_FAILED_TO_DOUBLE;

            string no = string.Empty;
            if(words.Length > 1 && words[1][0].Equals('F'))
            {
                no = regex_no.Replace(words[1], "");
                workSpeedRatio = Double.Parse(no);
                // Every call that queues controller work first takes the next item id from
                // lmCount, so ids rise by one per such block.
                WelredexSys.LmxSetNextItemId(mapIndex, lmCount++);
                foreach(Info_Axis axis in WelredexSys.Motion.axisList)
                {
                    axis.axisSpeed[0] = axis.axisSpeed[6] * workSpeedRatio;
                    axis.SetSpeedPattern();
                }
            }
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G95 switches to absolute values and requires F, which becomes slot 0 on every axis.
        /// Without F it returns INVALID_PARAM, but the mode has already switched.
        /// </summary>
        private ErrorCode RunBlock_G95(string[] words)
        {
            isRatio = false;
            if(ParamCheck_Double(words) != ErrorCode.ERROR_NONE) return ErrorCode.PARSING_FAILED_TO_DOUBLE;

            string no = string.Empty;
            if(words.Length > 1 && words[1][0].Equals('F'))
            {
                no = regex_no.Replace(words[1], "");
                workSpeed = Double.Parse(no);
                WelredexSys.LmxSetNextItemId(mapIndex, lmCount++);
                foreach(Info_Axis axis in WelredexSys.Motion.axisList)
                {
                    axis.axisSpeed[0] = workSpeed;
                    axis.SetSpeedPattern();
                }
            }
            else return ErrorCode.INVALID_PARAM;

            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G96 puts interpolated moves (G01 to G03) in ratio mode. It sends F as the speed ratio
        /// with accel and decel ratios of 100, using mode argument 0 like the ratio branch of G01.
        /// </summary>
        private ErrorCode RunBlock_G96(string[] words)
        {
            isRatio_Ix = true;
            string no = string.Empty;
            if(words.Length > 1 && words[1][0].Equals('F'))
            {
                no = regex_no.Replace(words[1], "");
                workSpeedRatio_Ix = Double.Parse(no);
                WelredexSys.LmxSetNextItemId(mapIndex, lmCount++);
                WelredexSys.IxSetSpeedPattern(mapIndex, 0, ixSpeedMode, workSpeedRatio_Ix, 100, 100, ref errorCode);   
            }
            else return ErrorCode.INVALID_PARAM;

            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G97 puts interpolated moves in absolute mode. It sends F as the speed with accel and
        /// decel of ten times F, so F500 gives 5000; mode argument 1 matches the absolute branch of
        /// G01. Neither G96 nor G97 checks that F parses, so "G97 Fx" throws from Double.Parse.
        /// </summary>
        private ErrorCode RunBlock_G97(string[] words)
        {
            isRatio_Ix = false;
            string no = string.Empty;
            if(words.Length > 1 && words[1][0].Equals('F'))
            {
                no = regex_no.Replace(words[1], "");
                workSpeed_Ix = Double.Parse(no);
                WelredexSys.LmxSetNextItemId(mapIndex, lmCount++);
                WelredexSys.IxSetSpeedPattern(mapIndex, 1, ixSpeedMode, workSpeed_Ix, workSpeed_Ix * 10, workSpeed_Ix * 10, ref errorCode);   
            }
            else return ErrorCode.INVALID_PARAM;

            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G101 stores each axis value in slot 6, which G94 and G00 use as the base for ratio
        /// speeds. Names are not checked, so an unknown letter throws KeyNotFoundException from the
        /// axis dictionary.
        /// </summary>
        private ErrorCode RunBlock_G101(string[] words)
        {
            string name = string.Empty;
            string no = string.Empty;
            if(ParamCheck_Double(words) != ErrorCode.ERROR_NONE) return ErrorCode.PARSING_FAILED_TO_DOUBLE;

            for(int i = 1; i < words.Length; i++)
            {
                name = regex_str.Replace(words[i], "");
                no = regex_no.Replace(words[i], "");

                axis[name].axisSpeed[6] = Double.Parse(no);
                axis[name].SetSpeedPattern();
            }
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G102 sets slot 1 for each named axis, the slot G00 checks as acceleration (ACCEL_ZERO).
        /// The block may hold one command word plus at most one word per mapped axis. Names and
        /// numbers are checked before any axis changes, so a bad block changes nothing.
        /// </summary>
        private ErrorCode RunBlock_G102(string[] words)
        {
            string name = string.Empty;
            string no = string.Empty;

            if(words.Length > axis.Count + 1)               return ErrorCode.WORDS_TOO_MUCH;
            if(AxisNameCheck(words) != ErrorCode.ERROR_NONE) return ErrorCode.INVALID_AXISNAME;
            if(ParamCheck_Double(words) != ErrorCode.ERROR_NONE) return ErrorCode.PARSING_FAILED_TO_DOUBLE;

            for(int i = 1; i < words.Length; i++)
            {
                name = regex_str.Replace(words[i], "");
                no = regex_no.Replace(words[i], "");

                axis[name].axisSpeed[1] = Double.Parse(no);
                axis[name].SetSpeedPattern();
            }
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G103 does the same for slot 2, which G00 checks as deceleration.
        /// </summary>
        private ErrorCode RunBlock_G103(string[] words)
        {
            string name = string.Empty;
            string no = string.Empty;

            if(words.Length > axis.Count + 1)               return ErrorCode.WORDS_TOO_MUCH;
            if(AxisNameCheck(words) != ErrorCode.ERROR_NONE) return ErrorCode.INVALID_AXISNAME;
            if(ParamCheck_Double(words) != ErrorCode.ERROR_NONE) return ErrorCode.PARSING_FAILED_TO_DOUBLE;

            for(int i = 1; i < words.Length; i++)
            {
                name = regex_str.Replace(words[i], "");
                no = regex_no.Replace(words[i], "");

                axis[name].axisSpeed[2] = Double.Parse(no);
                axis[name].SetSpeedPattern();
            }
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G104 does the same for slot 8 and requires whole numbers.
        /// </summary>
        private ErrorCode RunBlock_G104(string[] words)
        {
            string name = string.Empty;
            string no = string.Empty;

            if(words.Length > axis.Count + 1)               return ErrorCode.WORDS_TOO_MUCH;
            if(AxisNameCheck(words) != ErrorCode.ERROR_NONE) return ErrorCode.INVALID_AXISNAME;
            if(ParamCheck_Int(words) != ErrorCode.ERROR_NONE) return ErrorCode.PARSING_FAILED_TO_INT;

            for(int i = 1; i < words.Length; i++)
            {
                name = regex_str.Replace(words[i], "");
                no = regex_no.Replace(words[i], "");

                axis[name].axisSpeed[8] = int.Parse(no);
                axis[name].SetSpeedPattern();
            }
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G105 takes exactly one parameter word and stores the first digit after its letter as the
        /// interpolation speed mode, so "S3" gives 3.
        /// </summary>
        private ErrorCode RunBlock_G105(string[] words)
        {
            string name = string.Empty;
            string no = string.Empty;
            if(words.Length > 2) return ErrorCode.WORDS_TOO_MUCH;
            if(words.Length < 2) return ErrorCode.INVALID_PARAM;
            if(ParamCheck_Int(words) != ErrorCode.ERROR_NONE) return ErrorCode.PARSING_FAILED_TO_INT;

            ixSpeedMode = (int)Char.GetNumericValue(words[1][1]);

            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G00 moves the named axes point to point. F, E and D words update the modal speed, accel
        /// and decel, read as ratios or absolute values according to G94/G95; any other word is an
        /// axis letter with a target. Every axis used must already have nonzero slots 0, 1 and 2,
        /// which is checked before any controller call.
        /// </summary>
        private ErrorCode RunBlock_G00(string[] words)
        {
            if(words.Length > axis.Count + 2) return ErrorCode.WORDS_TOO_MUCH;
            if(ParamCheck_Double(words) != ErrorCode.ERROR_NONE) return ErrorCode.PARSING_FAILED_TO_DOUBLE;

            List<Info_Axis> axisList = new List<Info_Axis>();
            List<double>    noList   = new List<double>();
            List<int>       mapIndexList = new List<int>();

            bool isFD = false;
            bool itAC = false;
            bool isDC = false;

            string str = string.Empty;
            int errorCode = 0;
            for(int i = 1; i < words.Length; i++)
            {
                if(words[i][0].Equals('F'))
                {
                    isFD = true;
                    str = regex_no.Replace(words[i], "");
                    if(isRatio) workSpeedRatio = Double.Parse(str);
                    else        workSpeed      = Double.Parse(str);
                    continue;
                }
                else if(words[i][0].Equals('E'))
                {
                    itAC = true;
                    str = regex_no.Replace(words[i], "");
                    if(isRatio) accelRatio = Double.Parse(str);
                    else        accel      = Double.Parse(str);
                    continue;
                }
                else if(words[i][0].Equals('D'))
                {
                    isDC = true;
                    str = regex_no.Replace(words[i], "");
                    if(isRatio) decelRatio = Double.Parse(str);
                    else        decel      = Double.Parse(str);
                    continue;
                }

                // The axis is looked up by the word's first character, so axis letters must be
                // single characters. An unmapped letter throws KeyNotFoundException.
                Info_Axis info_axis = axis[words[i][0].ToString()];

                // These returns happen before the item id is taken, so lmCount does not change for
                // a rejected block.
                if(info_axis.axisSpeed[0] == 0) return ErrorCode.WORK_SPEED_ZERO;
                if(info_axis.axisSpeed[1] == 0) return ErrorCode.ACCEL_ZERO;
                if(info_axis.axisSpeed[2] == 0) return ErrorCode.DECEL_ZERO;

                axisList.Add(info_axis);
                mapIndexList.Add(info_axis.ID);

                str = regex_no.Replace(words[i], "");
                noList.Add(Double.Parse(str));

            }

            WelredexSys.LmxSetNextItemId(mapIndex, lmCount++);

            if(isFD)
            {
                foreach(Info_Axis axis in axisList)
                {
                    // Ratio mode scales from slot 6: a slot 6 of 200 with F0.5 gives 100.
                    if(isRatio) axis.axisSpeed[0] = axis.axisSpeed[6] * workSpeedRatio;
                    else        axis.axisSpeed[0] = workSpeed;
                }
            }
            if(itAC)
            {
                foreach(Info_Axis axis in axisList)
                {
                    // Accel and decel ratios scale from ten times slot 6: a slot 6 of 200 with
                    // E0.5 gives 1000.
                    if(isRatio) axis.axisSpeed[1] = axis.axisSpeed[6] * 10 * accelRatio;
                    else        axis.axisSpeed[1] = accel;
                }
            }
            if(isDC)
            {
                foreach(Info_Axis axis in axisList)
                {
                    if(isRatio) axis.axisSpeed[2] = axis.axisSpeed[6] * 10 * decelRatio;
                    else        axis.axisSpeed[2] = decel;
                }  
            }
            // The speed pattern is sent again only when this block changed a value.
            if(isFD || itAC || isDC) axisList.ForEach(x => x.SetSpeedPattern());
            // Targets go to the controller in the order the axis words appear, paired with their
            // axis IDs.
            if(isAbsPosition) WelredexSys.MxMoveToStart(axisList.Count, mapIndexList.ToArray(), noList.ToArray(), ref errorCode);
            else              WelredexSys.MxMoveStart(axisList.Count,   mapIndexList.ToArray(), noList.ToArray(), ref errorCode);

            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G01 moves the named axes along one line through interpolation group mapIndex. F, E and D
        /// update the _Ix modal values chosen by G96/G97. Other words add their axis bit to the
        /// mask and their target to the position list, in the order written.
        /// </summary>
        private ErrorCode RunBlock_G01(string[] words)
        {
            if(words.Length > axis.Count + 2) return ErrorCode.WORDS_TOO_MUCH;
            if(ParamCheck_Double(words) != ErrorCode.ERROR_NONE) return ErrorCode.PARSING_FAILED_TO_DOUBLE;

            List<Info_Axis> axisList = new List<Info_Axis>();
            List<double>    noList   = new List<double>();

            bool isFD = false;
            bool itAC = false;
            bool isDC = false;

            int mapMask = 0;
            int errorCode = 0;

            string str = string.Empty;
            for(int i = 1; i < words.Length; i++)
            {
                if(words[i][0].Equals('F'))
                {
                    isFD = true;
                    str = regex_no.Replace(words[i], "");
                    if(isRatio_Ix) workSpeedRatio_Ix = Double.Parse(str);
                    else           workSpeed_Ix      = Double.Parse(str);
                }
                else if(words[i][0].Equals('E'))
                {
                    itAC = true;
                    str = regex_no.Replace(words[i], "");
                    if(isRatio_Ix) accelRatio_Ix    = Double.Parse(str);
                    else           accel_Ix         = Double.Parse(str);
                }
                else if(words[i][0].Equals('D'))
                {
                    isDC = true;
                    str = regex_no.Replace(words[i], "");
                    if(isRatio_Ix) decelRatio_Ix   = Double.Parse(str);
                    else           decel_Ix        = Double.Parse(str);
                }
                else
                {
                    Info_Axis axis = this.axis[words[i][0].ToString()];
                    // Axis IDs 0 and 1 give a mask of 3.
                    mapMask |= 1 << axis.ID;

                    str = regex_no.Replace(words[i], "");
                    noList.Add(Double.Parse(str));
                }
            }

            WelredexSys.LmxSetNextItemId(mapIndex, lmCount++);

            // The group is remapped only when the axis set differs from the last interpolated
            // move, since lastMapMask persists across blocks.
            if(mapMask != lastMapMask)
            {
                WelredexSys.IxMapAxes(mapIndex, mapMask, ref errorCode);
                lastMapMask = mapMask;
            }

            // Mode 0 passes ratios and mode 1 passes absolute values, together with ixSpeedMode
            // from G105.
            if(isFD || itAC || isDC) 
            {
                if(isRatio_Ix) WelredexSys.IxSetSpeedPattern(mapIndex, 0, ixSpeedMode, workSpeedRatio_Ix, accelRatio_Ix, decelRatio_Ix, ref errorCode);
                else           WelredexSys.IxSetSpeedPattern(mapIndex, 1, ixSpeedMode, workSpeed_Ix,      accel_Ix,      decel_Ix,      ref errorCode);
            }

            if(isAbsPosition) WelredexSys.IxLineToStart(mapIndex, noList.ToArray(), ref errorCode);
            else              WelredexSys.IxLineStart(mapIndex,   noList.ToArray(), ref errorCode);

            return ErrorCode.ERROR_NONE;
        }

        private ErrorCode RunBlock_G02(string[] words)
        {
            if(words.Length > axis.Count + 2) return ErrorCode.WORDS_TOO_MUCH;
            if(ParamCheck_Double(words) != ErrorCode.ERROR_NONE) return ErrorCode.PARSING_FAILED_TO_DOUBLE;

            List<Info_Axis> axisList = new List<Info_Axis>();
            List<double>    noList   = new List<double>();

            bool isFD   = false;
            bool isRC   = false;
            bool isIKJM = false;

            int mapMask = 0;
            int errorCode = 0;

            string str = string.Empty;
            double radius = 0;
            // Center components that are not given stay 0 and are sent as 0.
            double[] center = new double[2];
            for(int i = 1; i < words.Length; i++)
            {
                switch(words[i][0])
                {
                    case 'F':
                        isFD = true;
                        str = regex_no.Replace(words[i], "");
                        if(isRatio_Ix) workSpeedRatio_Ix = Double.Parse(str);
                        else           workSpeed_Ix      = Double.Parse(str);
                        break;

                    case 'R':
                        str = regex_no.Replace(words[i], "");
                        radius = Double.Parse(str);
                        break;

                    case 'I':
                    case 'O':
                        str = regex_no.Replace(words[i], "");
                        switch(plane)
                        {
                            case Plane.XY:
                            case Plane.ZX:
                                center[0] = Double.Parse(str);
                                break;

                            case Plane.YZ:
                                return ErrorCode.INVALID_PLANE;
                        }
                        break;

                    case 'J':
                    case 'M':
                        str = regex_no.Replace(words[i], "");
                        switch(plane)
                        {
                            case Plane.XY:
                                center[1] = Double.Parse(str);
                                break;

                            case Plane.YZ:
                                center[0] = Double.Parse(str);
                                break;

                            case Plane.ZX:
                                return ErrorCode.INVALID_PLANE;
                        }
                        break;

                    case 'K':
                    case 'N':
                        str = regex_no.Replace(words[i], "");
                        switch(plane)
                        {
                            case Plane.XY:
                                return ErrorCode.INVALID_PLANE;

                            case Plane.ZX:
                            case Plane.YZ:
                                center[1] = Double.Parse(str);
                                break;
                        }
                        break;

                    default:
                        Info_Axis axis = this.axis[words[i][0].ToString()];
                        mapMask |= 1 << axis.ID;

                        str = regex_no.Replace(words[i], "");
                        noList.Add(Double.Parse(str));
                        break;
                }
            }

            WelredexSys.LmxSetNextItemId(mapIndex, lmCount++);

            if(mapMask != lastMapMask)
            {
                WelredexSys.IxMapAxes(mapIndex, mapMask, ref errorCode);
                lastMapMask = mapMask;
            }

            // Only an F word triggers the speed-pattern call here.
            if(isFD || isRC || isIKJM) 
            {
                if(isRatio_Ix) WelredexSys.IxSetSpeedPattern(mapIndex, 0, ixSpeedMode, workSpeedRatio_Ix, accelRatio_Ix, decelRatio_Ix, ref errorCode);
                else           WelredexSys.IxSetSpeedPattern(mapIndex, 1, ixSpeedMode, workSpeed_Ix,      accel_Ix,      decel_Ix,      ref errorCode);
            }

            // G02 passes 1 as the last argument and G03 passes 0; otherwise the two blocks are the
            // same.
            if(isAbsPosition) WelredexSys.IxArcPToStart(mapIndex, center[0], center[1], noList[0], noList[1], 1, ref errorCode);
            else              WelredexSys.IxArcPStart(mapIndex,   center[0], center[1], noList[0], noList[1], 1, ref errorCode);

            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G03 parses exactly like G02; only the last argument of the arc call differs.
        /// </summary>
        private ErrorCode RunBlock_G03(string[] words)
        {
            if(words.Length > axis.Count + 2) return ErrorCode.WORDS_TOO_MUCH;
            if(ParamCheck_Double(words) != ErrorCode.ERROR_NONE) return ErrorCode.PARSING_FAILED_TO_DOUBLE;

            List<Info_Axis> axisList = new List<Info_Axis>();
            List<double>    noList   = new List<double>();

            bool isFD   = false;
            bool isRC   = false;
            bool isIKJM = false;

            int mapMask = 0;
            int errorCode = 0;

            string str = string.Empty;
            double radius = 0;
            double[] center = new double[2];
            for(int i = 1; i < words.Length; i++)
            {
                switch(words[i][0])
                {
                    case 'F':
                        isFD = true;
                        str = regex_no.Replace(words[i], "");
                        if(isRatio_Ix) workSpeedRatio_Ix = Double.Parse(str);
                        else           workSpeed_Ix      = Double.Parse(str);
                        break;

                    case 'R':
                        str = regex_no.Replace(words[i], "");
                        radius = Double.Parse(str);
                        break;

                    case 'I':
                    case 'O':
                        str = regex_no.Replace(words[i], "");
                        switch(plane)
                        {
                            case Plane.XY:
                            case Plane.ZX:
                                center[0] = Double.Parse(str);
                                break;

                            case Plane.YZ:
                                return ErrorCode.INVALID_PLANE;
                        }
                        break;

                    case 'J':
                    case 'M':
                        str = regex_no.Replace(words[i], "");
                        switch(plane)
                        {
                            case Plane.XY:
                                center[1] = Double.Parse(str);
                                break;

                            case Plane.YZ:
                                center[0] = Double.Parse(str);
                                break;

                            case Plane.ZX:
                                return ErrorCode.INVALID_PLANE;
                        }
                        break;

                    case 'K':
                    case 'N':
                        str = regex_no.Replace(words[i], "");
                        switch(plane)
                        {
                            case Plane.XY:
                                return ErrorCode.INVALID_PLANE;

                            case Plane.ZX:
                            case Plane.YZ:
                                center[1] = Double.Parse(str);
                                break;
                        }
                        break;

                    default:
                        Info_Axis axis = this.axis[words[i][0].ToString()];
                        mapMask |= 1 << axis.ID;

                        str = regex_no.Replace(words[i], "");
                        noList.Add(Double.Parse(str));
                        break;
                }
            }

            WelredexSys.LmxSetNextItemId(mapIndex, lmCount++);

            if(mapMask != lastMapMask)
            {
                WelredexSys.IxMapAxes(mapIndex, mapMask, ref errorCode);
                lastMapMask = mapMask;
            }

            if(isFD || isRC || isIKJM) 
            {
                if(isRatio_Ix) WelredexSys.IxSetSpeedPattern(mapIndex, 0, ixSpeedMode, workSpeedRatio_Ix, accelRatio_Ix, decelRatio_Ix, ref errorCode);
                else           WelredexSys.IxSetSpeedPattern(mapIndex, 1, ixSpeedMode, workSpeed_Ix,      accel_Ix,      decel_Ix,      ref errorCode);
            }

            if(isAbsPosition) WelredexSys.IxArcPToStart(mapIndex, center[0], center[1], noList[0], noList[1], 0, ref errorCode);
            else              WelredexSys.IxArcPStart(mapIndex,   center[0], center[1], noList[0], noList[1], 0, ref errorCode);

            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G04 dwells. X gives seconds and P gives milliseconds, both converted to whole
        /// milliseconds: X1.5 gives 1500 and P250 gives 250. A G04 with no parameter throws when it
        /// reads words[1].
        /// </summary>
        private ErrorCode RunBlock_G04(string[] words)
        {
            if(words.Length > 2) return ErrorCode.WORDS_TOO_MUCH;
            bool isSeconds = words[1][0] == 'X';
            if(!isSeconds && words[1][0] != 'P') return ErrorCode.INVALID_PARAM;

            string no = regex_no.Replace(words[1], "");
            // The cast truncates, so X0.0015 gives 1.
            int ms = (int)(Double.Parse(no) * (isSeconds ? 1000 : 1));

            // The dwell goes to list lmIndex and takes no item id.
            WelredexSys.LmDelay(lmIndex, ms);
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G17 to G19 set the plane that G02 and G03 use to place center words.
        /// </summary>
        public ErrorCode RunBlock_G17()
        {
            plane = Plane.XY;
            return ErrorCode.ERROR_NONE;
        }

        public ErrorCode RunBlock_G18()
        {
            plane = Plane.ZX;
            return ErrorCode.ERROR_NONE;
        }

        public ErrorCode RunBlock_G19()
        {
            plane = Plane.YZ;
            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// G59 rebinds letters to device axes: "G59 X0 Y1" maps X to axis 0 and Y to axis 1. Every
        /// index is checked to lie in 0 to 7 before the map is cleared, so a bad index leaves the
        /// old map in place.
        /// </summary>
        private ErrorCode RunBlock_G59(string[] words)
        {
            int id = 0;
            string mapIndex = string.Empty;
            string axisName = string.Empty;

            for(int i = 1; i < words.Length; i++)
            {
                mapIndex = regex_no.Replace(words[i], "");
                if(!int.TryParse(mapIndex, out id)) return ErrorCode.INVALID_PARAM;
                if(id < 0 || id > 7)                return ErrorCode.INVALID_PARAM;
            }

            // From here on, only the letters in this block stay mapped; other letters stop working
            // until Init or another G59.
            axis.Clear();

            for(int i = 1; i < words.Length; i++)
            {
                axisName = regex_str.Replace(words[i], "");
                mapIndex = regex_no.Replace(words[i], "");

                // New letters are appended so AxisNameCheck accepts them; repeated G59 blocks add
                // duplicates, which Exists ignores. A letter repeated within one block throws from
                // Dictionary.Add after the clear.
                axisNames.Add(axisName);
                axis.Add(axisName, WelredexSys.Device.Motion.axisList[int.Parse(mapIndex)]);
                WelredexSys.Device.Motion.axisList[int.Parse(mapIndex)].AxisName = axisName;
            }

            return ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// Set by G90/G91; true selects absolute targets.
        /// </summary>
        private bool isAbsPosition      = true;

        /// <summary>
        /// Axis bit mask built by Init and used to start list motion.
        /// </summary>
        private int lmMapMask           = 0;
        private int lmIndex             = 0;

        private bool isPause            = false;

        /// <summary>
        /// Interpolation speed mode passed to the controller; set by G105.
        /// </summary>
        private int ixSpeedMode         = 2;

        /// <summary>
        /// Maps a letter to its device axis; filled by Init and replaced by G59.
        /// </summary>
        private Dictionary<string, Info_Axis> axis = new Dictionary<string, Info_Axis>();
        private List<string> axisNames  = new List<string>(){"X", "Y", "Z", "U", "V", "W", "A", "B"};

        private bool isTaskRun          = false;
        private bool isListMotionRun    = false;

        private int remCount            = 0;

        /// <summary>
        /// Removes digits, '.', '+', '-' and whitespace, leaving the letter part: "X-1.5" gives
        /// "X".
        /// </summary>
        private Regex regex_str = new Regex(@"[\d.+\s-]");
        /// <summary>
        /// Removes everything except digits, '.', '+' and '-', leaving the number: "X-1.5" gives
        /// "-1.5".
        /// </summary>
        private Regex regex_no = new Regex(@"[^\d.+-]");
        private Regex regex_cmd = new Regex(@"[a-z]");
        /// <summary>
        /// 1-based source line of the last parsed line. It is reset to 0 by each parse and when the
        /// task starts.
        /// </summary>
        private uint line = 0;
        /// <summary>
        /// Keyed by line number, so each line holds at most one error.
        /// </summary>
        public Dictionary<uint, ErrorCode> compileErrorList = new Dictionary<uint, ErrorCode>();
        private Regex regex_Code = new Regex(@"[A-Za-z]");
        /// <summary>
        /// Matches the single letters A, B and U through Z.
        /// </summary>
        private Regex regex_Axis = new Regex(@"[A-BU-Z]");
        /// <summary>
        /// File in the application's startup folder, used by the serialize and deserialize pair.
        /// </summary>
        private string file = string.Format(@"{0}\test.dat", Application.StartupPath);

        private GSourceList gSourceList = new GSourceList();

        /// <summary>
        /// Next list item id. It rises once per queued motion or speed block and is never reset
        /// here.
        /// </summary>
        private int lmCount = 0;

        /// <summary>
        /// Set by G94/G95; decides how G00 reads F, E and D.
        /// </summary>
        private bool isRatio = false;
        /// <summary>
        /// Set by G96/G97; decides whether G01 to G03 send ratio or absolute values.
        /// </summary>
        private bool isRatio_Ix = false;

        private int errorCode = 0;

        /// <summary>
        /// Defaults used until a block overrides them.
        /// </summary>
        private double workSpeedRatio = 100;
        private double accelRatio     = 100;
        private double decelRatio     = 100;
        private double workSpeed      = 10000;
        private double accel          = 100000;
        private double decel          = 100000;

        private double workSpeedRatio_Ix = 100;
        private double accelRatio_Ix     = 100;
        private double decelRatio_Ix     = 100;
        private double workSpeed_Ix      = 10000;
        private double accel_Ix          = 100000;
        private double decel_Ix          = 100000;

        /// <summary>
        /// Set by G17 to G19; starts as XY.
        /// </summary>
        private Plane plane = Plane.XY;

        /// <summary>
        /// Axis mask last sent to IxMapAxes. It starts at 0, so the first interpolated move with at
        /// least one axis always maps the group.
        /// </summary>
        private int lastMapMask = 0;
        /// <summary>
        /// Interpolation group and item-id map index used by every controller call here.
        /// </summary>
        private int mapIndex    = 0;
    }
}
