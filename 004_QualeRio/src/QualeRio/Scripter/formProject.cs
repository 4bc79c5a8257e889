/*
 * Shows a project folder as a tree in a docked panel and keeps that tree, the owner's project file
 * list and the open editors in step. InitList rebuilds the tree from disk. FileAdd opens an
 * editor, adds a node under the first root node, records the file for G projects and saves the
 * project. FileRemove closes the editor, drops the list entry and node, and deletes the file. DXF
 * and STL files can be turned into G-code text, either shown in an editor or written beside the
 * source as a .g file. Shared state is the owner's project, the static open-editor list
 * formScripter.TbList and the tree's first root node, so InitList must run before any FileAdd.
 */
using QualeRio.Scripter;

using ElvaVia.GCode;

using WelredexControl;

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;

namespace QualeRio.Scripter
{
	[ComVisible(false)]
	public class formProject : WeifenLuo.WinFormsUI.Docking.DockContent
	{
        #region Fields & Properties

        /// <summary>
        /// Owning scripter window; it supplies the current project, creates editor windows and
        /// hosts the dock panel.
        /// </summary>
        private formScripter pf;
        private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.ContextMenuStrip cmsMain;
		private System.Windows.Forms.ToolStripMenuItem tsNewDir;
		private System.Windows.Forms.ToolStripMenuItem tsNewFile;
		private System.Windows.Forms.ToolStripMenuItem tsDeleteDir;
		private WelredexControl.MyTreeView tvwProject;
		private ToolStripMenuItem tsLoadFile;
		private IContainer components = null;
		private ContextMenuStrip cmsRemove;
		private ToolStripMenuItem tsRemove;
		private ToolStripMenuItem tsConvertToGCode;

        #endregion

        #region Constructors

        public formProject(formScripter pf)
		{
			this.InitializeComponent();
			this.pf = pf;			
			// Each project change rebuilds the tree through MakeGCodeProject.
			pf.ProjectChangeEvent += MakeGCodeProject;
		}

        #endregion

        #region Project Tree Methods

        /// <summary>
        /// The tree stays empty when the project folder does not exist; FileAdd and
        /// FindNodeByFilePath both index Nodes[0], so they need the root built here.
        /// </summary>
        public void InitList()
		{
			tvwProject.Nodes.Clear();

			if (Directory.Exists(pf.project.ProjectPath))
			{
				DirectoryInfo directoryInfo = new DirectoryInfo(pf.project.ProjectPath);
				AddDirectoryNode(directoryInfo);
			}
		}

		/// <summary>
		/// 프로젝트를 생성 하였을때 발생
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MakeGCodeProject(object sender, ProjectChangeEventArgs e)
		{
			// GCode프로젝트 생성
			InitList();

			//파일 추가
			foreach (GFileInfo info in pf.project.fileInfoList)
				FileAdd(info.filePath);
		}

		/// <summary>
		/// Each call adds another top-level node, so folders dropped on the panel appear beside the
		/// project root rather than inside it.
		/// </summary>
		public void AddDirectoryNode(DirectoryInfo directoryInfo)
		{
			TreeNode treeNode = this.CreateDirectoryNode(directoryInfo);
			treeNode.Expand();

			tvwProject.Nodes.Add(treeNode);
		}

		/// <summary>
		/// Recurses through the folder: subfolders use image 1 and the folder menu, files use image
		/// 0 and the file menu. Every Tag holds a full path. Subfolders named "bin" are skipped at
		/// every depth, and so are .gpf files.
		/// </summary>
		private TreeNode CreateDirectoryNode(DirectoryInfo directoryInfo)
		{
			var treeNode = new TreeNode() { Text = directoryInfo.Name, Tag = directoryInfo.FullName, ImageIndex = 1, ContextMenuStrip = cmsMain };

			foreach (var directory in directoryInfo.GetDirectories())
			{ if (!directory.Name.Equals("bin")) treeNode.Nodes.Add(CreateDirectoryNode(directory)); }

			foreach (var file in directoryInfo.GetFiles())
			{
				if (!file.Extension.EqualsEx(".gpf"))
				{
					treeNode.Nodes.Add(new TreeNode()
					{ Text = file.Name, Tag = file.FullName, ImageIndex = 0, ContextMenuStrip = cmsRemove });
				}
			}
			return treeNode;
		}

		private void tsDeleteDir_Click(object sender, EventArgs e)
		{
			// With a project open, the root node cannot be deleted. The folder goes with all it
			// holds, as the message asks.
			if (pf.project != null && tvwProject.SelectedNode.Parent == null) return;

			var path = tvwProject.SelectedNode.Tag.ToString();
			string msg = string.Empty;

			// With a project open the folder is deleted from disk; without one the node is only
			// taken off the list.
			if (pf.project != null)
                msg = string.Format("Delete the Directory : \r\n\r\n {0}", path);
			else
                msg = string.Format("Remove the Directory from the list: \r\n\r\n {0}", path);

			if (MessageBox.Show(msg, "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
			{
				if (pf.project != null)
					Directory.Delete(path, true);

				tvwProject.SelectedNode.Remove();
			}
		}

		private void tsNewFile_Click(object sender, EventArgs e)
		{ ShowNewForm(); }

		public void ShowNewForm()
		{
			var frm = new formNewFile(pf);
			frm.Location = f.GetLocation<formNewFile>(frm, null);


			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
			// The dialog hands back its result through a static field. Clearing it keeps the next
			// dialog from reusing an old path.
			var filePath = formNewFile.filePath;
			formNewFile.filePath = string.Empty;

			if (string.IsNullOrEmpty(filePath)) return;

            // File.Create keeps the new file open without sharing, so the stream is closed before
            // the editor opens the file.
            var fileStream = File.Create(filePath);
			fileStream.Close();
			FileAdd(filePath);
		}

		private void tsLoadFile_Click(object sender, EventArgs e)
		{
			var OFD = new OpenFileDialog() { InitialDirectory = string.Format(@"{0}\WorkData\Scripter", Application.StartupPath) };

			// Every project type, G included, reaches the same default branch.
			switch (pf.project.ProjectType)
			{
				case ElvaVia.Enums.ProjectType.G:
				default:
					OFD.DefaultExt = "g";
					OFD.Filter = "G file|*.g|Xml File |*.Xml|DXF File | *.Dxf|STL file|*.stl|All Files |*.*"; break;
			}

			if (OFD.ShowDialog() != DialogResult.OK) return;

			var filePath = OFD.FileName;
			// Keeps only the file name. For example, C:\tmp\part.dxf picked for project D:\Proj
			// becomes D:\Proj\part.dxf.
			var newFilePath = string.Format(@"{0}\{1}", pf.project.ProjectPath, System.IO.Path.GetFileName(filePath));

			var fileInfo = new System.IO.FileInfo(filePath);

			bool isFile = File.Exists(newFilePath);

			// A name clash stops the load with a message, so an existing project file is never
			// overwritten.
			if (isFile)
			{
				MessageBox.Show("Already Exist");
				return;
			}

			// COPY TO PROJECT DIRECTORY
			var newFileInfo = fileInfo.CopyTo(newFilePath);
			FileAdd(newFilePath);
		}

		private void FileAdd(string filePath)
		{
			// The exact string match makes this a no-op for a path already in the project list, so
			// no second editor or node is made.
			if (pf.project.fileInfoList.Exists(x => x.filePath.Equals(filePath))) return;

			pf.NewEditorForm(filePath);

			var childNode = new TreeNode(System.IO.Path.GetFileName(filePath)) { Tag = filePath, ContextMenuStrip = cmsRemove };
			// New nodes always go directly under the root, even for a file that sits in a
			// subfolder.
			tvwProject.Nodes[0].Nodes.Add(childNode);
			
			// Need to Collect File Setting infomations
			if(pf.project.ProjectType.Equals(ElvaVia.Enums.ProjectType.G))
				pf.project.fileInfoList.Add(new GFileInfo(filePath, pf.IsGFile(filePath)));

			// Save Automation
			pf.project.Save(pf.project.OutputFilePath);

			tvwProject.ExpandAll();
			tvwProject.SelectedNode = childNode;
		}

		private void FileRemove(string filePath)
		{
			if (!File.Exists(filePath)) return;

			var formEditor = formScripter.TbList.Find(x => x.filePath.Equals(filePath));
			if (formEditor != null) formEditor.Close();

			if (pf.project != null)
			{
				var find = pf.project.fileInfoList.Find(x => x.filePath.Equals(filePath));
				if (find != null) pf.project.fileInfoList.Remove(find);
			}


			//TreeNode 찾아서 삭제
			var parentTreenode = FindNodeByFilePath(filePath);
			parentTreenode.Remove();

			var fileInfo = new System.IO.FileInfo(filePath) { Attributes = FileAttributes.Normal };
			fileInfo.Delete();
        }

        private TreeNode FindNodeByFilePath(string filePath, bool isDirectory = false)
		{
			return FindNodeByFilePath(tvwProject.Nodes[0].Nodes, filePath, isDirectory);
		}

        /// <summary>
        /// Depth-first search that stops at the first match. Leaf nodes are compared by Tag. With
        /// isDirectory true, every node at this level is also compared but not descended into, and
        /// the recursion passes false, so deeper folders are never matched.
        /// </summary>
        private TreeNode FindNodeByFilePath(TreeNodeCollection nodes, string filePath, bool isDirectory)
		{
			TreeNode Node = null;

			foreach (TreeNode pNode in nodes)
			{
				if (Node != null) break;

				if (pNode.Nodes.Count == 0 | isDirectory)
				{ if (pNode.Tag.ToString().Equals(filePath)) Node = pNode; }
				else { Node = FindNodeByFilePath(pNode.Nodes, filePath, false); }
			}
			return Node;
		}

			private void tvwProject_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Uses the tree's first selected node, not e.Node. For DXF and STL files the converted
			// G-code replaces the new editor's text, while the source file on disk stays as it is.
			var filePath = tvwProject.SelectedNodes[0].Tag.ToString();

			formEditor formEditor = formScripter.TbList.Find(x => x.filePath.Equals(filePath));

			if (formEditor == null)
			{
				if(File.Exists(filePath))
				{
					pf.NewEditorForm(filePath);

					if (filePath.ContainsEx(".DXF") || filePath.ContainsEx(".STL"))
						pf.CurrentTB.Text = ConvertToGCode(filePath);
				}
				else MessageBox.Show("파일이 없습니다.");
			}
			else { formEditor.Select(); }
		}

		private string ConvertToGCode(string path)
		{
			FileInfo fileInfo = new FileInfo(path);
			string data = string.Empty;

			// The extension is upper-cased, so "part.dxf" gives ".DXF". Any extension other than
			// DXF or STL returns an empty string.
			switch (fileInfo.Extension.ToUpper())
			{
				case ".DXF": data = GCodeFromDXF.ConvertFromFile(path); break;
				case ".STL": data = new StlManager().StlToGCode(path); break;
			}
			return data;
		}

		private void tsRemove_Click(object sender, EventArgs e)
		{
            List<String> fileList = new List<string>();
            List<String> dirList = new List<string>();

            // Walks every selected node into the two lists before the single confirmation dialog.
            foreach (TreeNode node in tvwProject.SelectedNodes)
                GetRemoveList(node, dirList, fileList);

            var sb = new System.Text.StringBuilder();
            sb.AppendLine("Delete\r\n");
            dirList.ForEach(path => sb.AppendLine(path));
            fileList.ForEach(path => sb.AppendLine(path));

            if (MessageBox.Show(sb.ToString(), "Warning",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning).Equals(DialogResult.OK))
            {
                // Files are removed before their folders, and folders deepest first, because
                // Directory.Delete without the recursive flag fails on a folder that is not empty.
                foreach (string fileName in fileList)
                    FileRemove(fileName);

                // Ordering by path length puts D:\P\a\b (8 characters) ahead of D:\P\a (6), so a
                // child folder is deleted before its parent.
                foreach (string dirName in dirList.OrderByDescending(d => d.Length))
                {
                    if (Directory.Exists(dirName))
                        Directory.Delete(dirName);

                    FindNodeByFilePath(dirName, true);
                }
            }
        }

        /// <summary>
        /// A node with no children counts as a file, so an empty folder ends up in fileList. A
        /// folder already listed is not walked again, so selecting both a parent and its child
        /// lists each path once.
        /// </summary>
        private void GetRemoveList(TreeNode node, List<string> dirList, List<string> fileList)
        {
            var filePath = node.Tag.ToString();
            if (node.Nodes.Count == 0)
            {
                if(!fileList.Contains(filePath))
                    fileList.Add(filePath);
            }
            else
            {
                if (!dirList.Contains(filePath))
                {
                    dirList.Add(filePath);
                    foreach (TreeNode tNode in node.Nodes)
                        GetRemoveList(tNode, dirList, fileList);
                }
            }
        }

        private void cmsRemove_Opening(object sender, CancelEventArgs e)
		{
			var fileName = tvwProject.SelectedNodes[0].Text;
			// A substring test on the node text, so any name containing "dxf" or "stl" anywhere
			// shows the convert item.
			var convert = fileName.ContainsEx("dxf") || fileName.ContainsEx("stl");
			tsConvertToGCode.Visible = convert;
		}

		private void tsConvertToGCode_Click(object sender, EventArgs e)
		{
			var nodePath = tvwProject.SelectedNodes[0].Tag.ToString();
			// Swaps the last extension for .g. For example, D:\P\part.dxf becomes D:\P\part.g. A
			// node that is already .g returns here.
			var filePath = nodePath.Substring(0, nodePath.LastIndexOf("."));
			filePath += ".g";
			if (filePath.Equals(nodePath, StringComparison.OrdinalIgnoreCase)) return;

			// An existing .g file goes through FileRemove first, which closes its editor and drops
			// its list entry, so FileAdd then treats the rewritten file as new.
			if (File.Exists(filePath)) FileRemove(filePath);

			string converted = ConvertToGCode(nodePath);
			
			File.WriteAllText(filePath, converted);
			FileAdd(filePath);
		}

		private void tvwProject_DragEnter(object sender, DragEventArgs e)
		{
			// Accepts every drag as a copy. ItemDrop filters what was dropped.
			e.Effect = DragDropEffects.Copy;
		}

		private void tvwProject_DragDrop(object sender, DragEventArgs e)
		{
			ItemDrop(e);
		}

        /// <summary>
        /// Dropped folders become extra root nodes. Dropped files only open an editor docked as a
        /// document; they are not passed to FileAdd, so the project list and tree stay unchanged.
        /// </summary>
        public void ItemDrop(DragEventArgs e)
        {

            string[] FileList = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (FileList == null)
                return;

            foreach (string file in FileList)
            {
                DirectoryInfo info = new DirectoryInfo(file);
                if (info.Exists)
                {
                    // 디렉토리 노드 추가
                    AddDirectoryNode(info);
                }
                else
                {
                    // 이미열려있는 파일이면 넘어감.
                    if (formScripter.TbList.Exists(x => x.filePath.Equals(file)))
                    {
                        continue;
                    }

                    // 파일 확장자가 스크립트 파일이 아니면 넘어감.
                    if (!file.ContainsEx(".cs") && !file.ContainsEx(".vs")
                        && !file.ContainsEx(".xml") && !file.ContainsEx(".g"))
                    {
                        continue;
                    }

                    // 파일 폼 띄움
                    formEditor NewScriptEditor = new formEditor(pf, file);
                    NewScriptEditor.Show(pf.dockPanel, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                    // Marks the new editor as pf.prvContent.
                    pf.prvContent = NewScriptEditor;
                }
            }
		}


        #endregion

        #region Root Tree Project Methods

        #region Visual Designer Form Component

        protected override void Dispose(bool disposing)
		{
			// The components container owns the image list and both context menus, so disposing it
			// frees them.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// cmsMain is attached to folder nodes and cmsRemove to file nodes by CreateDirectoryNode
		/// and FileAdd. Image keys 0 and 1 match the file and folder image indexes used there.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formProject));
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsNewDir = new System.Windows.Forms.ToolStripMenuItem();
			this.tsDeleteDir = new System.Windows.Forms.ToolStripMenuItem();
			this.tsNewFile = new System.Windows.Forms.ToolStripMenuItem();
			this.tsLoadFile = new System.Windows.Forms.ToolStripMenuItem();
			this.tvwProject = new WelredexControl.MyTreeView();
			this.cmsRemove = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsRemove = new System.Windows.Forms.ToolStripMenuItem();
			this.tsConvertToGCode = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsMain.SuspendLayout();
			this.cmsRemove.SuspendLayout();
			this.SuspendLayout();
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			this.imgList.Images.SetKeyName(0, "script_file2.png");
			this.imgList.Images.SetKeyName(1, "script_folder2.png");
			// 
			// cmsMain
			// 
			this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNewDir,
            this.tsDeleteDir,
            this.tsNewFile,
            this.tsLoadFile});
			this.cmsMain.Name = "cmsMain";
			this.cmsMain.Size = new System.Drawing.Size(162, 92);
			// 
			// tsNewDir
			// 
			this.tsNewDir.Name = "tsNewDir";
			this.tsNewDir.Size = new System.Drawing.Size(161, 22);
			this.tsNewDir.Text = "New Directory";
			// 
			// tsDeleteDir
			// 
			this.tsDeleteDir.Name = "tsDeleteDir";
			this.tsDeleteDir.Size = new System.Drawing.Size(161, 22);
			this.tsDeleteDir.Text = "Delete Directory";
			this.tsDeleteDir.Click += new System.EventHandler(this.tsDeleteDir_Click);
			// 
			// tsNewFile
			// 
			this.tsNewFile.Name = "tsNewFile";
			this.tsNewFile.Size = new System.Drawing.Size(161, 22);
			this.tsNewFile.Text = "New File";
			this.tsNewFile.Click += new System.EventHandler(this.tsNewFile_Click);
			// 
			// tsLoadFile
			// 
			this.tsLoadFile.Name = "tsLoadFile";
			this.tsLoadFile.Size = new System.Drawing.Size(161, 22);
			this.tsLoadFile.Text = "Load File";
			this.tsLoadFile.Click += new System.EventHandler(this.tsLoadFile_Click);
			// 
			// tvwProject
			// 
			this.tvwProject.AllowDrop = true;
			this.tvwProject.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwProject.ImageIndex = 0;
			this.tvwProject.ImageList = this.imgList;
			this.tvwProject.ItemHeight = 20;
			this.tvwProject.Location = new System.Drawing.Point(0, 0);
			this.tvwProject.Name = "tvwProject";
			this.tvwProject.SelectedImageIndex = 0;
			this.tvwProject.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwProject.SelectedNodes")));
			this.tvwProject.Size = new System.Drawing.Size(293, 579);
			this.tvwProject.TabIndex = 1;
			this.tvwProject.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwProject_NodeMouseDoubleClick);
			this.tvwProject.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvwProject_DragDrop);
			this.tvwProject.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvwProject_DragEnter);
			// 
			// cmsRemove
			// 
			this.cmsRemove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRemove,
            this.tsConvertToGCode});
			this.cmsRemove.Name = "cmsRemove";
			this.cmsRemove.Size = new System.Drawing.Size(172, 48);
			this.cmsRemove.Opening += new System.ComponentModel.CancelEventHandler(this.cmsRemove_Opening);
			// 
			// tsRemove
			// 
			this.tsRemove.Name = "tsRemove";
			this.tsRemove.Size = new System.Drawing.Size(171, 22);
			this.tsRemove.Text = "Remove";
			this.tsRemove.Click += new System.EventHandler(this.tsRemove_Click);
			// 
			// tsConvertToGCode
			// 
			this.tsConvertToGCode.Name = "tsConvertToGCode";
			this.tsConvertToGCode.Size = new System.Drawing.Size(171, 22);
			this.tsConvertToGCode.Text = "Convert to GCode";
			this.tsConvertToGCode.Click += new System.EventHandler(this.tsConvertToGCode_Click);
			// 
			// formProject
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(293, 579);
			this.Controls.Add(this.tvwProject);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "formProject";
			this.Text = " Project Explorer";
			this.cmsMain.ResumeLayout(false);
			this.cmsRemove.ResumeLayout(false);
			this.ResumeLayout(false);

		}


        #endregion
        #endregion



    }
}
