/*
 * A console-style editor built on WelredexEditor. WriteLine appends output, marshalling to the UI
 * thread when needed, and ReadLine waits by pumping the message loop until the user presses Enter.
 * OnTextChanging filters all text: it drops user typing unless a read is active or the code itself
 * is writing, and keeps input after StartReadPlace. It also drives a parameter hint, built by
 * reflection over Shell.methods, whose bolded argument follows the comma count. OnKeyDown recalls
 * entries of Shell.insList with Up/F3 and Down, and the volatile flags tie these paths together.
 */
using WelredexControl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
namespace QualeRio.Tool
{
    class ConsoleEditor : WelredexEditor
    {
        /// <summary>
        /// Owning window cast to formShell; the cast yields null for any other DockContent, and
        /// OnKeyDown reads its CmdMode.
        /// </summary>
        private formShell pf;
        /// <summary>
        /// Default output style used by WriteLine(string); its brush is Gold despite the name.
        /// </summary>
        private WelredexControl.TextStyle grayStyle =
            new WelredexControl.TextStyle(Brushes.Gold,null, FontStyle.Regular);
        /// <summary>
        /// Style for recalled entries; WriteLine treats it as input and leaves read mode on.
        /// </summary>
        private WelredexControl.TextStyle whiteStyle = 
            new WelredexControl.TextStyle(Brushes.White,null, FontStyle.Regular);

        /// <summary>
        /// Volatile because ReadLine polls it in a loop while Enter handling or WriteLine clears
        /// it.
        /// </summary>
        private volatile bool isReadLineMode;
        /// <summary>
        /// Set while WriteLine or Clear change the text, so OnTextChanging lets those changes
        /// through outside read mode.
        /// </summary>
        public volatile bool isUpdating;
        Hint hint;
        /// <summary>
        /// Read-only box reused as the body of each parameter hint; its Text is checked when
        /// Backspace removes ')' and emptied on Enter.
        /// </summary>
        RichTextBox param = new RichTextBox()
        {
            BackColor = Color.FromArgb(30, 30, 30),
            ForeColor = Color.LightGray,
            BorderStyle = BorderStyle.None,
            ReadOnly = true
        };
        /// <summary>
        /// Index of the argument bolded in the hint: reset at '(', raised on ',', lowered when a
        /// comma is backspaced.
        /// </summary>
        private int commaCount = 0;
        public ConsoleEditor(WeifenLuo.WinFormsUI.Docking.DockContent pf)
        {
            // OnKeyDown reads popupMenu from this TbInfo.
            this.Tag = new TbInfo();
            // Bracket auto-completion stays off so typing '(' arrives as exactly "(" and reaches
            // the hint branch.
            this.AutoCompleteBrackets = false;
            this.pf = pf as formShell;
        }
        /// <summary>
        /// End of the text when ReadLine started; everything after it is the line being typed.
        /// Clear resets it to Place.Empty.
        /// </summary>
        private Place StartReadPlace//开始写入的位置
        {
            get;set;
        }
        public bool IsReadLineMode
        {
            get { return isReadLineMode; }
            set { isReadLineMode = value; }
        }
        /// <summary>
        /// 写入文本
        /// </summary>
        /// <param name="text"></param>
        public void WriteLine(string text)
        {
            this.WriteLine(text, grayStyle);
        }
        /// <summary>
        /// 将基于指定风格的文本写入控制台
        /// </summary>
        /// <param name="text"></param>
        /// <param name="style"></param>
        public void WriteLine(string text, Style style)
        {
            // Any style but whiteStyle ends a pending read, so ReadLine returns whatever was typed
            // so far; recalled entries keep the read alive.
            if (style != whiteStyle) IsReadLineMode = false;
            // Must be set before appending, otherwise OnTextChanging replaces the text with ""
            // outside read mode.
            isUpdating = true; 
            try
            {
                if (this.InvokeRequired)
                {
                    // Invoke is synchronous, so the finally block clears isUpdating only after the
                    // UI thread has appended.
                    this.Invoke(new Action(
                    () =>
                    {
                        // Exceptions from the marshalled append are swallowed and do not reach the
                        // calling thread.
                        try
                        {
                            this.BeginUpdate();
                            this.Selection.BeginUpdate();
                            // The selection is cloned before appending so a user's selection can
                            // be put back; a plain caret is instead moved to the end so new output
                            // stays in view.
                            Range userSelection = this.Selection.Clone();
                            this.TextSource.CurrentTB = (WelredexEditor)this;
                            this.AppendText(text, style);
                            if (!userSelection.IsEmpty || userSelection.Start.LineIndex < -2)//user selected text
                            {
                                this.Selection.Start = userSelection.Start;
                                this.Selection.End = userSelection.End;
                            }
                            else
                                this.GoEnd();
                            this.Selection.EndUpdate();
                            this.EndUpdate();
                        }
                        catch
                        {
                        }
                    }));
                    return;
                }
                // Same steps as the marshalled branch, run directly on the UI thread.
                this.BeginUpdate();
                this.Selection.BeginUpdate();
                Range userSelection2 = this.Selection.Clone();
                this.TextSource.CurrentTB = (WelredexEditor)this;
                this.AppendText(text, style);
                if (!userSelection2.IsEmpty || userSelection2.Start.LineIndex < -2)//user selected text
                {
                    this.Selection.Start = userSelection2.Start;
                    this.Selection.End = userSelection2.End;
                }
                else
                    this.GoEnd();
                this.Selection.EndUpdate();
                this.EndUpdate();
            }
            finally
            {
                isUpdating = false;
                // Undo history is cleared after each write so undo cannot remove console output.
                this.ClearUndo();
            }
        }
        /// <summary>
        /// 读取行
        /// </summary>
        /// <returns></returns>
        public string ReadLine()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(
                  () => { this.GoEnd(); }
                    ));
            }
            else
                this.GoEnd();
            // Recorded so the result holds only text typed after this point; OnTextChanging and
            // OnKeyDown also use it to keep the caret out of earlier output.
            this.StartReadPlace = this.Range.End;
            IsReadLineMode = true;
            try
            {
                // DoEvents pumps messages so key presses still reach OnTextChanging, which clears
                // the flag on Enter; the 10 ms sleep keeps the wait from spinning.
                while (IsReadLineMode)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            finally
            {
                IsReadLineMode = false;
                this.ClearUndo();
            }
            // Takes the text from StartReadPlace to the end and trims trailing line breaks, e.g.
            // "help\r\n" gives "help".
            string result = new Range(this, StartReadPlace, this.Range.End).Text;
            return result.TrimEnd('\r', '\n');
        }
        public override void Clear()
        {
            // Read mode is suspended and isUpdating set so base.Clear passes the filter; read mode
            // is then restored as it was.
            var oldReadLine = isReadLineMode;
            isReadLineMode = false;
            isUpdating = true;
            base.Clear();
            isUpdating = false;
            isReadLineMode = oldReadLine;
            StartReadPlace = Place.Empty;
        }
        public override void OnTextChanging(ref string text)
        {
            // Null or empty text returns at once, skipping both the filter and
            // base.OnTextChanging.
            if (string.IsNullOrEmpty(text)) return;
            // Outside read mode only writes by the code itself (isUpdating) are kept; user typing
            // is replaced by "".
            if (!IsReadLineMode && !isUpdating)
            {
                text = "";
                return;
            }
            if (IsReadLineMode)
            {
                //限制光标不能移动到start之前
                if (this.Selection.Start < StartReadPlace || this.Selection.End < StartReadPlace)
                    GoEnd();
                //back
                if (text == "\b")
                {
                    // Backspace at the read start is swallowed so output before the input cannot
                    // be erased.
                    if (this.Selection.Start == StartReadPlace || this.Selection.End == StartReadPlace)
                    { text = "";return; }
                    if (this.Text.Length > 0)
                    {
                        // The character about to be deleted is taken as the last character of the
                        // last line.
                        string lastLine = this.Lines.Last();
                        switch (lastLine[lastLine.Length - 1])
                        {
                            // Deleting '(' closes the hint and resets the bolded argument to the
                            // first.
                            case '(':
                                ClearHints();
                                commaCount = 0;
                                if (this.hint != null) this.hint.HostPanel.BoldIndex = commaCount;
                                break;
                            // Deleting ',' moves the bold back one argument while a hint is shown.
                            case ',':
                                if (Hints.Count > 0)
                                {
                                    commaCount--;
                                    this.hint.HostPanel.BoldIndex = commaCount;
                                }
                                break;
                            case ')':
                                // Deleting ')' rebuilds the hint from param.Text and bolds the
                                // argument whose index equals the number of commas, e.g. "(int a,
                                // int b)" has one comma, so index 1; the box is 30 high if the
                                // text is longer than PreferredLineWidth, else 14.
                                if (!string.IsNullOrEmpty(param.Text))
                                {
                                    string paramText = param.Text;
                                    param.Dock = DockStyle.None;
                                    param.Size = new Size(Width, paramText.Length > PreferredLineWidth ? 30 : 14);
                                    hint = new Hint(Selection, param, true, true);
                                    hint.Text = paramText;
                                    int commas = 0;
                                    string hintText = hint.Text;
                                    for (int index = 0; index < hintText.Length; index++)
                                        if (hintText[index].Equals(',')) commas++;
                                    hint.HostPanel.BoldIndex = commas;
                                    Hints.Add(hint);
                                }
                                break;
                        }
                    }
                }
                //enter
                else if (text == "\n")
                {
                    // Enter moves to the end so the newline follows the input, ends read mode so
                    // ReadLine returns, points Shell.insCount at the last entry and closes hints.
                    this.GoEnd();
                    text = text.Substring(0, text.IndexOf('\n') + 1);
                    IsReadLineMode = false;
                    Shell.insCount = Shell.insList.Count-1;
                    ClearHints();
                    param.Text = string.Empty;
                }
                //处理直接输入"("时，主动弹出参数列表
                else if (text == "(")
                {
                    // Selects the input typed since StartReadPlace to find the name before '(';
                    // the '(' itself is not yet in the text.
                    Selection = new Range(this, StartReadPlace, Range.End);
                    // Splitting on ';' lets only the last statement on the line be matched.
                    var str = Selection.Text.Split(new char[] { ';' });
                    commaCount = 0;
                    // With no device set, a hint is offered only when the input matches
                    // "DEVICETYPE" by EqualsEx; these early returns skip base.OnTextChanging.
                    if (!Selection.Text.EqualsEx("DEVICETYPE") && ElvaVia.WelredexSys.Device == null)
                    {
                        GoEnd();
                        return;
                    }
                    if (str.Length == 0) {
                        GoEnd();
                        return;
                    }
                    if (Shell.methods == null)
                    {
                        GoEnd();
                        return;
                    }
                    foreach (var method in Shell.methods)
                    {
                        // The last statement has '>' and spaces removed, e.g. "> Open" becomes
                        // "Open", and must equal the method name exactly; the first match wins.
                        string inputtxt = str[str.Length - 1].Replace(">", "").Replace(" ","");
                        if (inputtxt.Equals(method.Name))
                        {
                            var parameInfo = method.GetParameters();
                            var stringBuilder = new StringBuilder();
                            // Builds the signature, stripping the System., TelmeTro. and
                            // SafeNativeMethods+ prefixes; Boolean becomes bool only in the return
                            // type. For bool Open(Int32 port) the text is " bool  Open (Int32
                            // port)".
                            stringBuilder.AppendFormat(" {0}  {1} (", 
                                method.ReturnType.ToString().Replace("System.", "")
                                .Replace("Boolean","bool").Replace("TelmeTro.", "")
                                .Replace("SafeNativeMethods+",""), method.Name);
                            if (parameInfo.Length != 0) {
                                for (int index = 0; index < parameInfo.Length; index++)
                                    stringBuilder.AppendFormat("{0} {1}, ",
                                    parameInfo[index].ParameterType.ToString().
                                    Replace("System.", "").Replace("TelmeTro.", "")
                                    .Replace("SafeNativeMethods+",""), parameInfo[index].Name);
                                // Removes the ", " left after the last parameter.
                                stringBuilder.Remove(stringBuilder.Length- 2, 2);
                            }
                            stringBuilder.Append(")");
                            // Only one hint is shown at a time; an open hint is left as it is.
                            if(Hints.Count==0)
                            {
                                param.Dock = DockStyle.None;
                                param.Size = new Size(Width, stringBuilder.Length > PreferredLineWidth ? 30 : 14);
                                hint = new Hint(Selection, param, true, true);
                                hint.Text = stringBuilder.ToString();
                                hint.HostPanel.BoldIndex = 0;
                                Hints.Add(hint);
                            }
                            break;
                        }
                    }
                    // Moves the caret back to the end, after the lookup selection, so '(' is
                    // inserted after the input.
                    GoEnd();
                }
                //处理用户是否输入分号符，一条脚本语句结束
                else if (text == ")" || text == ";") ClearHints();
                //处理用户是否输入逗号，进行高亮显示
                else if (text == ",")
                {
                    // A comma advances the bold only while a hint is shown.
                    if (Hints.Count > 0)
                    {
                        commaCount++;
                        this.hint.HostPanel.BoldIndex = commaCount;
                    }
                }
            }
            // Reached by every accepted change, which the base then applies.
            base.OnTextChanging(ref text);
        }
        
        #region ReadLine与event
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.F3:
                    // Up/F3 recall an entry only when the completion popup is hidden; otherwise
                    // the base handles the key for the popup.
                    if (this.Tag == null || (this.Tag as TbInfo).popupMenu == null 
                        || !(this.Tag as TbInfo).popupMenu.Visible)
                    {
                        if (Shell.insList.Count == 0)// 无插入数据
                            break;
                        try
                        {
                            // The input starts after the prompt: column 2 in NORMAL mode,
                            // otherwise the mode name's length plus 2, e.g. a mode named "RUN"
                            // gives column 5.
                            Place p = new Place((pf.CmdMode == Shell.mode.NORMAL ?
                                2 : pf.CmdMode.ToString().Length + 2), Range.End.LineIndex);
                            this.Selection = new Range(this, p, Range.End);
                            if (!Selection.IsEmpty)
                                ClearSelected();
                            // Writes the current entry, then steps insCount back, wrapping from 0
                            // to the last index, so repeated Up walks backward.
                            WriteLine(Shell.insList[Shell.insCount], whiteStyle);
                            Shell.insCount = Shell.insCount <= 0 ?
                                Shell.insList.Count-1: --Shell.insCount;
                        }
                        catch
                        {
                            throw;
                        }
                    }
                    else
                    {
                        base.OnKeyDown(e);
                    }
                    break;
                case Keys.Down:
                    // Down clears the input from StartReadPlace, then raises insCount before
                    // writing, wrapping past the last index to 0.
                    if (!(this.Tag as TbInfo).popupMenu.Visible)
                    {
                        if (Shell.insList.Count == 0)// 无插入数据
                            break;
                        try
                        {
                            this.Selection = new Range(this, StartReadPlace, Range.End);
                            if (!Selection.IsEmpty)
                                ClearSelected();
                            Shell.insCount = Shell.insCount >= Shell.insList.Count-1 ? 0 :
                                ++Shell.insCount;
                            WriteLine(Shell.insList[Shell.insCount], whiteStyle);
                        }
                        catch
                        {
                            throw;
                        }
                    }
                    else
                    {
                        base.OnKeyDown(e);
                    }
                    break;
                //禁止Left退格键退出编辑状态
                case Keys.Left:
                    // Left at the read start is ignored so the caret cannot move into earlier
                    // output.
                    if (this.Selection.Start == StartReadPlace || this.Selection.End == StartReadPlace)
                        return;
                    else base.OnKeyDown(e);
                    break;
                default:
                    base.OnKeyDown(e);
                    break;
            }
        }
        #endregion
        // 
        // ConsoleEditor 这是文本框的源代码文件
        // 

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsoleEditor
            // 
            this.AutoScrollMinSize = new System.Drawing.Size(27, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Name = "ConsoleEditor";
            this.WordWrapMode = WelredexControl.WordWrapMode.CharWrapPreferredWidth;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
