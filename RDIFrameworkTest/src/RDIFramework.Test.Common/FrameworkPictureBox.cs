/*
 * A panel with an upload button above a scrolling strip of thumbnails. Clicking the button lets
 * the user pick one image file, or several with 批量上传. Each file is copied under the program folder
 * and shown, and FileUrlNew then holds the copies' paths, relative to that folder and joined by
 * commas. IsCanEdit shows or hides the button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RDIFramework.Utilities;

namespace RDIFramework.Test.Common
{
    /// <summary>
    /// 图片框：可编辑时选择图片，复制到 App.config 的上传目录 UploadPath 并显示
    /// </summary>
    public class FrameworkPictureBox : Panel
    {
        private readonly FlowLayoutPanel pictures = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly Button btnUpload = new Button { Text = "上传图片", Dock = DockStyle.Top, Font = SystemFonts.DefaultFont };

        public FrameworkPictureBox()
        {
            this.btnUpload.Click += this.btnUpload_Click;
            this.Controls.Add(this.pictures);
            this.Controls.Add(this.btnUpload);
        }

        /// <summary>
        /// 上传的图片路径，多张以逗号分隔
        /// </summary>
        public string FileUrlNew { get; private set; }

        public bool IsCanEdit
        {
            get { return this.btnUpload.Visible; }
            set { this.btnUpload.Visible = value; }
        }

        public bool IsExitsFile { get; set; }

        public Size PictuerSize { get; set; }

        public string Title { get; set; }

        public UpLoadPicType UpPicType { get; set; }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp;*.gif", Multiselect = this.UpPicType == UpLoadPicType.批量上传 })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    // Cancelling leaves the shown thumbnails and FileUrlNew unchanged.
                    return;
                }
                string folder = AppConfig.GetAppConfig("UploadPath", "Upload");
                // The folder from UploadPath, or "Upload" if unset, is resolved against the
                // program folder and created when missing.
                Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder));
                List<string> files = new List<string>();
                // A new choice replaces the pictures shown before instead of adding to them.
                this.pictures.Controls.Clear();
                foreach (string fileName in dialog.FileNames)
                {
                    // Each copy gets a new Guid name with the source file's extension, e.g.
                    // Upload\ followed by 32 hex digits and .jpg, so copies do not overwrite
                    // earlier uploads.
                    string file = Path.Combine(folder, Guid.NewGuid().ToString("N") + Path.GetExtension(fileName));
                    File.Copy(fileName, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
                    this.pictures.Controls.Add(new PictureBox { Size = this.PictuerSize, SizeMode = PictureBoxSizeMode.Zoom, ImageLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file) });
                    files.Add(file);
                }
                this.FileUrlNew = string.Join(",", files);
            }
        }
    }
}
