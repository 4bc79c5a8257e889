/*
 * Adds hover labels to standard WinForms input controls and keeps a log folder under a size cap.
 * Each My* control owns a TransparentLabel that Setinfo parents to the control and fills with the
 * control's Tag text. MouseEnter stretches the label to the control's width and shows it, and
 * MouseLeave hides it. TransparentLabel paints by drawing overlapping sibling controls that lie
 * behind it into a bitmap, then a translucent tint, then its text. LogFolderInfo watches the Logs
 * folder under the startup path, recomputes its size in megabytes on each size change and deletes
 * the oldest top-level files once it exceeds AppSetup.logFolderSize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;

using QualeRio;

namespace WelredexControl
{
    /// <summary>
    /// A label that fakes translucency: it always reports a transparent BackColor and paints its
    /// own tinted background in OnPaint.
    /// </summary>
    public class TransparentLabel : Label
    {
        private Control parent;   // 부모 컨트롤 기억
        private int opacity;

        /// <summary>
        /// Writing this public field directly skips the repaint that the TransparentBackColor
        /// setter triggers.
        /// </summary>
        public Color transparentBackColor;  // 반투명 백그라운드 컬러


        /// <summary>
        /// Defaults give a black tint at alpha 50 of 255 (about 20% opaque) with white, bold,
        /// centered text.
        /// </summary>
        public TransparentLabel(Control parent)
        {
            this.transparentBackColor = Color.Black;
            this.opacity = 50;
            base.BackColor = Color.Transparent;

            ForeColor = Color.White;
            Font = new Font("굴림", 9f, FontStyle.Bold);
            TextAlign = ContentAlignment.MiddleCenter;

            this.parent = parent;
        }
        
        /// <summary>
        /// Nothing is painted until the label has a Parent, which the My* controls assign in
        /// Setinfo.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Parent != null)
            {
                using (Bitmap bmp = new Bitmap(Parent.Width, Parent.Height))
                {
                    // A higher child index means further back in the z-order, so this keeps only
                    // siblings behind the label whose bounds overlap it. Sorting by descending
                    // index draws the back-most control first, so nearer controls overwrite it in
                    // the bitmap.
                    var parentControls = Parent.Controls.Cast<Control>()
                                .Where(c => Parent.Controls.GetChildIndex(c) > Parent.Controls.GetChildIndex(this))
                                .Where(c => c.Bounds.IntersectsWith(this.Bounds))
                                .OrderByDescending(c => Parent.Controls.GetChildIndex(c))
                                .ToList();

                    parentControls.ForEach(c => c.DrawToBitmap(bmp, c.Bounds));

                    e.Graphics.DrawImage(bmp, 0, 0);
                    // The tint's alpha is Opacity; at the default 50, the background stays about
                    // 80% visible through the black fill.
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(this.Opacity, this.TransparentBackColor)))  // 투명도 반영
                        e.Graphics.FillRectangle(brush, this.ClientRectangle);

                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;  // 글꼴 아름답게 그리기
                    TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor, Color.Transparent);
                }
            }
        }

        /// <summary>
        /// Values outside 0–255 are ignored but still cause a repaint; for example, setting 300
        /// keeps the old value.
        /// </summary>
        public int Opacity         // 투명도 속성 추가
        {
            get
            {
                return opacity;
            }
            set
            {
                if (value >= 0 && value <= 255)
                    opacity = value;
                this.Invalidate();
            }
        }

        public Color TransparentBackColor     // 투명배경색으로 오버라이드된 사용자정의 BackColor
        {
            get
            {
                return this.transparentBackColor;
            }
            set
            {
                this.transparentBackColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hidden from the designer, and always Transparent whatever is assigned, so the tint comes
        /// only from TransparentBackColor and Opacity.
        /// </summary>
        [Browsable(false)]
        public override Color BackColor
        {
            get
            {
                return Color.Transparent;
            }
            set
            {
                base.BackColor = Color.Transparent;
            }
        }

       
    }

    /// <summary>
    /// Button that shows its Tag text in a TransparentLabel while hovered.
    /// </summary>
    public class MyButton : Button, MyControl
    {
        public TransparentLabel tt;

        public MyButton()
        {
            tt = new TransparentLabel(this);
            this.MouseEnter += new EventHandler(MyControl_MouseEnter);
            this.MouseLeave += new EventHandler(MyControl_MouseLeave);
        }

        /// <summary>
        /// Call this after Tag is set; with a null Tag the label text stays empty. The label starts
        /// hidden and only appears on hover.
        /// </summary>
        public void Setinfo()
        {
            tt.Parent = this;
            if (this.Tag != null)  tt.Text = this.Tag.ToString();
            tt.Hide();
        }

        private void MyControl_MouseEnter(Object sender, EventArgs e) 
        {
            if (tt.ClientRectangle.Contains(tt.PointToClient(Control.MousePosition)))  return;   // label에 마우스가 있을(도달시) mouseEnter 발동 안함.            
            // The width is copied on every enter, so the label still spans the control if it was
            // resized after Setinfo.
            tt.Width = this.Width;
            tt.Show();
        }

        private void MyControl_MouseLeave(Object sender, EventArgs e) 
        {            
            tt.Hide();
        }

    }


    /// <summary>
    /// Radio button with the same hover-label behavior as MyButton; its label field is private.
    /// </summary>
    public class MyRadioButton : RadioButton, MyControl
    {
        TransparentLabel tt;

        public MyRadioButton()
        {
            tt = new TransparentLabel(this);
            this.MouseEnter += new EventHandler(MyControl_MouseEnter);
            this.MouseLeave += new EventHandler(MyControl_MouseLeave);
        }

        public void Setinfo()
        {
            tt.Parent = this;
            if (this.Tag != null)  tt.Text = this.Tag.ToString();
            tt.Hide();
        }

        private void MyControl_MouseEnter(Object sender, EventArgs e) 
        {
            if (tt.ClientRectangle.Contains(tt.PointToClient(Control.MousePosition)))  return;   // label에 마우스가 있을(도달시) mouseEnter 발동 안함.            
            tt.Width = this.Width;
            tt.Show();
        }

        private void MyControl_MouseLeave(Object sender, EventArgs e) 
        {            
            tt.Hide();
        }

        private void MyControl_Click(Object sender, EventArgs e) 
        {            
        }

    }


    /// <summary>
    /// Text box whose hover label also acts as a hint while the box is empty.
    /// </summary>
    public class MyTextBox : TextBox, MyControl
    {
        public TransparentLabel tt;

        public MyTextBox()
        {
            tt = new TransparentLabel(this);
            this.MouseEnter += new EventHandler(MyControl_MouseEnter);
            this.MouseLeave += new EventHandler(MyControl_MouseLeave);
        }

        public void Setinfo()
        {
            tt.Parent = this;
            if (this.Tag != null)  tt.Text = this.Tag.ToString();
            tt.Hide();
        }

        private void MyControl_MouseEnter(Object sender, EventArgs e)
        {
            if (tt.ClientRectangle.Contains(tt.PointToClient(Control.MousePosition)))  return;   // label에 마우스가 있을(도달시) mouseEnter 발동 안함.            
            tt.Width = this.Width;
            tt.Show();
        }

        /// <summary>
        /// With an empty Text the label stays shown after the mouse leaves, so the Tag text keeps
        /// standing in for missing input.
        /// </summary>
        private void MyControl_MouseLeave(object sender, EventArgs e)
        {
            if (this.Text.Length > 0)  tt.Hide();            // 입력된 값 있을때만 label hide
        }

    }


    /// <summary>
    /// Check box with the same hover-label behavior as MyButton.
    /// </summary>
    public class MyCheckBox : CheckBox, MyControl
    {
        TransparentLabel tt;

        public MyCheckBox()
        {
            tt = new TransparentLabel(this);
            this.MouseEnter += new EventHandler(MyControl_MouseEnter);
            this.MouseLeave += new EventHandler(MyControl_MouseLeave);
        }

        public void Setinfo()
        {
            tt.Parent = this;
            if (this.Tag != null)  tt.Text = this.Tag.ToString();
            tt.Hide();
        }

        private void MyControl_MouseEnter(Object sender, EventArgs e) 
        {
            if (tt.ClientRectangle.Contains(tt.PointToClient(Control.MousePosition)))  return;   // label에 마우스가 있을(도달시) mouseEnter 발동 안함.            
            tt.Width = this.Width;
            tt.Show();
        }

        private void MyControl_MouseLeave(Object sender, EventArgs e) 
        {            
            tt.Hide();
        }

    }



    /// <summary>
    /// Keeps the Logs folder near AppSetup.logFolderSize megabytes by trimming the oldest files
    /// whenever the watcher reports a size change.
    /// </summary>
    public sealed class LogFolderInfo : IDisposable
    {
        private bool _disposed;
        /// <summary>
        /// The first call unhooks and disposes the watcher, drops both lists and sets _disposed. A
        /// call after that reaches only GC.SuppressFinalize.
        /// </summary>
        public void Dispose(bool disposing)
        {
            if( !_disposed )
            {
                if( watcher != null )
                {
                    watcher.Changed-= new FileSystemEventHandler(DirSizeChanged);
                    watcher.Dispose();
                }
                logList = null;
                logList2 = null;
                _disposed = true;
            }
            else
                GC.SuppressFinalize(this);
        }
        
        public void Dispose()
        {
                Dispose(false);
        }
        
        ~LogFolderInfo()
        {
            Dispose(true);
        }

        /// <summary>
        /// Folder is Logs under Application.StartupPath; GetFolderSize and DirSizeChanged both work
        /// on this path.
        /// </summary>
        public string dirPath = string.Format(@"{0}\Logs", Application.StartupPath);
        private long dirSize  = 0;
        public string filePath;
        public List<string> logList;
        public List<string> logList2;
        private FileSystemWatcher watcher;

        /// <summary>
        /// The folder is created before the watcher starts, because FileSystemWatcher rejects a
        /// Path that does not exist.
        /// </summary>
        public LogFolderInfo()
        {
            logList = new List<string>();
            logList2 = new List<string>();
            if( !Directory.Exists(dirPath) )
                Directory.CreateDirectory( dirPath );

            // Only size changes of files directly in the folder raise Changed here, and the
            // handler runs on a thread-pool thread rather than the UI thread.
            watcher = new FileSystemWatcher()
            {
                Path = dirPath,
                NotifyFilter = NotifyFilters.Size,
                EnableRaisingEvents = true
            };
            watcher.Changed += new FileSystemEventHandler(DirSizeChanged);
        }

        /// <summary>
        /// Returns whole megabytes. Each subfolder's recursive result is already truncated, so two
        /// subfolders of 1.5 MB each add 1 + 1 = 2. Files in the folder itself are summed in bytes
        /// before the shift.
        /// </summary>
        public long GetFolderSize(string folder)
        {
            long size = 0;
            try
            {
                // A missing folder counts as size 0.
                if (!Directory.Exists(folder))  return size;
                
                string item;
                foreach (string filePath in Directory.GetFiles(folder))
                {
                    item = filePath;
                    if (!File.Exists(item))  continue;
                    FileInfo fi = new FileInfo(item);
                    size += fi.Length;
                }
                foreach (string subFolder in Directory.GetDirectories(folder) )
                {
                    item = subFolder;
                    size += GetFolderSize(item);
                }
            }
            catch (NotSupportedException ex)  {  ucLogView.log.Add("DirSize", "GetFolderSize", ex);  }
            return (size >> 20);
        }

        /// <summary>
        /// Recomputes the size and, once it exceeds the limit, deletes files in creation order,
        /// oldest first, until enough space is freed.
        /// </summary>
        public void DirSizeChanged(object source, FileSystemEventArgs e)
        {
            dirSize = GetFolderSize(dirPath);
            if (dirSize > AppSetup.logFolderSize)
            {
                DirectoryInfo folder_info = new DirectoryInfo(dirPath);
                FileSystemInfo[] file_infos = folder_info.GetFileSystemInfos();
                IOrderedEnumerable<FileSystemInfo> sortedFileList = from f in file_infos orderby f.CreationTime select f;

                // The target is 90% of the limit. For a limit of 100 and a current size of 105,
                // targetSize is 90 and deleteSize is 15. A limit of 1 gives (long)0.9 = 0; only a
                // limit of 0 or below falls back to 1.
                long targetSize = (long)(AppSetup.logFolderSize * 0.9 > 0 ? AppSetup.logFolderSize * 0.9 : 1);
                long deleteSize = dirSize - targetSize;
                long dSize = 0;
                // Only files among the top-level entries are deleted; subdirectories are skipped.
                foreach (FileInfo dFile in sortedFileList.OfType<FileInfo>())
                {
                    dFile.Delete();
                    dSize += dFile.Length;
                    // The test is strict and in whole MB, so with deleteSize 15 deletion continues
                    // until at least 16 MB has been removed.
                    if ((dSize >> 20) > deleteSize)  break;
                }
            }
        }
    }
}
