using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Galvilix.Model.QSM;

namespace LANVELIN.WinClient
{
    /// <summary>
    /// The pictures of one certificate card (证照图片): a list with their remarks (editable) beside
    /// the focused picture; add pictures from files, remove one. One window serves all cards
    /// (getInstance); closing it raises BillEvent with the card.
    /// </summary>
    public class FrmCTFPic : Form
    {
        public delegate void CTFBillEventHandler(CTFBillDetailInfo detail);

        private static FrmCTFPic instance;
        private readonly BindingSource pictures = new BindingSource();
        private readonly DataGridView grid = new DataGridView();
        private readonly ToolStripButton addButton = new ToolStripButton("添加图片");
        private readonly ToolStripButton removeButton = new ToolStripButton("删除图片");
        private CTFBillDetailInfo detail;
        private int readOnly;

        private FrmCTFPic()
        {
            Text = "证照图片";
            Size = new Size(560, 420);
            StartPosition = FormStartPosition.CenterScreen;
            ToolStrip tools = new ToolStrip();
            addButton.Click += (sender, e) => ChoosePictures();
            removeButton.Click += (sender, e) => RemovePicture();
            tools.Items.Add(addButton);
            tools.Items.Add(removeButton);
            tools.Items.Add(new ToolStripButton("关闭", null, (sender, e) => Close()));

            grid.Dock = DockStyle.Left;
            grid.Width = 240;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PicSequence", HeaderText = "序号", Width = 50, ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PicRemark", HeaderText = "图片说明", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            grid.DataSource = pictures;
            PictureBox preview = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            pictures.CurrentChanged += (sender, e) => preview.Image = pictures.Current == null ? null : ((CTFBillPicDetailInfo)pictures.Current).Pic;
            Controls.Add(preview);
            Controls.Add(grid);
            Controls.Add(tools);
        }

        /// <summary>Raised when the window closes, with the card whose pictures it showed.</summary>
        public event CTFBillEventHandler BillEvent;

        /// <summary>The open picture window, or a new one.</summary>
        public static FrmCTFPic getInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new FrmCTFPic();
            }
            return instance;
        }

        /// <summary>The card whose pictures (PicDetail) are shown and edited.</summary>
        public CTFBillDetailInfo CTFBillDetail
        {
            get { return detail; }
            set
            {
                detail = value;
                pictures.DataSource = detail.PicDetail;
                pictures.ResetBindings(false);
            }
        }

        /// <summary>1: view only (the card passed the audit); 0: the pictures can be changed.</summary>
        public int b
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                addButton.Enabled = value != 1;
                removeButton.Enabled = value != 1;
                grid.ReadOnly = value == 1;
            }
        }

        /// <summary>
        /// Adds the picture files to the card as new pictures (IsNewPic: their bytes are read from
        /// the file when the bill is saved), numbered after the card's highest PicSequence.
        /// </summary>
        public void AddPictures(params string[] files)
        {
            int sequence = 0;
            foreach (CTFBillPicDetailInfo picture in detail.PicDetail)
            {
                sequence = Math.Max(sequence, picture.PicSequence);
            }
            foreach (string file in files)
            {
                CTFBillPicDetailInfo picture = new CTFBillPicDetailInfo();
                picture.PicSequence = ++sequence;
                picture.PicPath = Path.GetFullPath(file);
                picture.IsNewPic = true;
                using (Stream stream = new MemoryStream(File.ReadAllBytes(file)))
                using (Bitmap image = new Bitmap(stream))
                {
                    picture.Pic = new Bitmap(image, 170, 156);
                }
                pictures.Add(picture);
            }
            grid.DataSource = null;
            grid.DataSource = pictures;
            pictures.ResetBindings(false);
        }

        private void ChoosePictures()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                dialog.Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp;*.gif|所有文件|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    AddPictures(dialog.FileNames);
                }
            }
        }

        private void RemovePicture()
        {
            if (pictures.Current != null
                && DevExpress.XtraEditors.XtraMessageBox.Show("是否要删除该图片", "SRP提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                pictures.RemoveCurrent();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            grid.EndEdit();
            pictures.EndEdit();
            base.OnFormClosing(e);
            if (!e.Cancel && detail != null)
            {
                BillEvent?.Invoke(detail);
            }
        }
    }
}
