using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RaspberryPiSpy {
    partial class AboutBox {
        private IContainer components = null;

        private TableLayoutPanel LayoutPanel;
        private PictureBox PictureBox;
        private Label ProductNameLabel;
        private Label VersionLabel;
        private Label CopyrightLabel;
        private Label CompanyNameLabel;
        private TextBox DescriptionTextBox;
        private Button OkButton;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutBox));
            LayoutPanel = new TableLayoutPanel();
            PictureBox = new PictureBox();
            ProductNameLabel = new Label();
            VersionLabel = new Label();
            CopyrightLabel = new Label();
            CompanyNameLabel = new Label();
            DescriptionTextBox = new TextBox();
            OkButton = new Button();
            LayoutPanel.SuspendLayout();
            ((ISupportInitialize)PictureBox).BeginInit();
            this.SuspendLayout();

            LayoutPanel.ColumnCount = 2;
            LayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 66.02151F));
            LayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.97849F));
            LayoutPanel.Controls.Add(PictureBox, 0, 0);
            LayoutPanel.Controls.Add(ProductNameLabel, 1, 0);
            LayoutPanel.Controls.Add(VersionLabel, 1, 1);
            LayoutPanel.Controls.Add(CopyrightLabel, 1, 2);
            LayoutPanel.Controls.Add(CompanyNameLabel, 1, 3);
            LayoutPanel.Controls.Add(DescriptionTextBox, 1, 4);
            LayoutPanel.Controls.Add(OkButton, 1, 5);
            LayoutPanel.Dock = DockStyle.Fill;
            LayoutPanel.Location = new Point(9, 9);
            LayoutPanel.Name = "LayoutPanel";
            LayoutPanel.RowCount = 6;
            LayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            LayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            LayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            LayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            LayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            LayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            LayoutPanel.Size = new Size(764, 359);
            LayoutPanel.TabIndex = 0;

            PictureBox.Dock = DockStyle.Fill;
            PictureBox.Image = (Image)resources.GetObject("PictureBox.Image");
            PictureBox.Location = new Point(3, 3);
            PictureBox.Name = "PictureBox";
            LayoutPanel.SetRowSpan(PictureBox, 6);
            PictureBox.Size = new Size(498, 353);
            PictureBox.TabIndex = 12;
            PictureBox.TabStop = false;

            ProductNameLabel.Dock = DockStyle.Fill;
            ProductNameLabel.Location = new Point(510, 0);
            ProductNameLabel.Margin = new Padding(6, 0, 3, 0);
            ProductNameLabel.MaximumSize = new Size(0, 17);
            ProductNameLabel.Name = "ProductNameLabel";
            ProductNameLabel.Size = new Size(251, 17);
            ProductNameLabel.TabIndex = 19;
            ProductNameLabel.Text = "Product Name";
            ProductNameLabel.TextAlign = ContentAlignment.MiddleLeft;

            VersionLabel.Dock = DockStyle.Fill;
            VersionLabel.Location = new Point(510, 35);
            VersionLabel.Margin = new Padding(6, 0, 3, 0);
            VersionLabel.MaximumSize = new Size(0, 17);
            VersionLabel.Name = "VersionLabel";
            VersionLabel.Size = new Size(251, 17);
            VersionLabel.TabIndex = 0;
            VersionLabel.Text = "Version";
            VersionLabel.TextAlign = ContentAlignment.MiddleLeft;

            CopyrightLabel.Dock = DockStyle.Fill;
            CopyrightLabel.Location = new Point(510, 70);
            CopyrightLabel.Margin = new Padding(6, 0, 3, 0);
            CopyrightLabel.MaximumSize = new Size(0, 17);
            CopyrightLabel.Name = "CopyrightLabel";
            CopyrightLabel.Size = new Size(251, 17);
            CopyrightLabel.TabIndex = 21;
            CopyrightLabel.Text = "Copyright";
            CopyrightLabel.TextAlign = ContentAlignment.MiddleLeft;

            CompanyNameLabel.Dock = DockStyle.Fill;
            CompanyNameLabel.Location = new Point(510, 105);
            CompanyNameLabel.Margin = new Padding(6, 0, 3, 0);
            CompanyNameLabel.MaximumSize = new Size(0, 17);
            CompanyNameLabel.Name = "CompanyNameLabel";
            CompanyNameLabel.Size = new Size(251, 17);
            CompanyNameLabel.TabIndex = 22;
            CompanyNameLabel.Text = "Company Name";
            CompanyNameLabel.TextAlign = ContentAlignment.MiddleLeft;

            DescriptionTextBox.Location = new Point(510, 143);
            DescriptionTextBox.Margin = new Padding(6, 3, 3, 3);
            DescriptionTextBox.Multiline = true;
            DescriptionTextBox.Name = "DescriptionTextBox";
            DescriptionTextBox.ReadOnly = true;
            DescriptionTextBox.Size = new Size(251, 173);
            DescriptionTextBox.TabIndex = 23;
            DescriptionTextBox.TabStop = false;
            DescriptionTextBox.Text = "Description";

            OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            OkButton.DialogResult = DialogResult.Cancel;
            OkButton.Location = new Point(686, 333);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(75, 23);
            OkButton.TabIndex = 24;
            OkButton.Text = "&OK";

            this.AcceptButton = OkButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(782, 377);
            this.Controls.Add(LayoutPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.Padding = new Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(AboutBox_Load);
            LayoutPanel.ResumeLayout(false);
            LayoutPanel.PerformLayout();
            ((ISupportInitialize)PictureBox).EndInit();
            this.ResumeLayout(false);
        }
    }
}
