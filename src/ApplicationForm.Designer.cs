using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RaspberryPiSpy {
    partial class ApplicationForm {
        private IContainer components = null;

        private Button Exitbutton;
        private Button AboutButton;
        private Label HostLabel;
        private TextBox HostTextBox;
        private Label RequestLabel;
        private TextBox RequestTextBox;
        private MaskedTextBox PortMaskedTextBox;
        private Label PortLabel;
        private MaskedTextBox LengthMaskedTextBox;
        private Label LengthLabel;
        private Label ResponseLabel;
        private TextBox ResponseTextBox;
        private Button ExecuteButton;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Exitbutton = new Button();
            AboutButton = new Button();
            HostLabel = new Label();
            HostTextBox = new TextBox();
            RequestLabel = new Label();
            RequestTextBox = new TextBox();
            PortMaskedTextBox = new MaskedTextBox();
            PortLabel = new Label();
            LengthMaskedTextBox = new MaskedTextBox();
            LengthLabel = new Label();
            ResponseLabel = new Label();
            ResponseTextBox = new TextBox();
            ExecuteButton = new Button();
            this.SuspendLayout();

            Exitbutton.Location = new Point(400, 227);
            Exitbutton.Name = "Exitbutton";
            Exitbutton.Size = new Size(75, 23);
            Exitbutton.TabIndex = 7;
            Exitbutton.Text = "Exit";
            Exitbutton.UseVisualStyleBackColor = true;
            Exitbutton.Click += new System.EventHandler(ExitButton_Click);

            AboutButton.Location = new Point(319, 227);
            AboutButton.Name = "AboutButton";
            AboutButton.Size = new Size(75, 23);
            AboutButton.TabIndex = 6;
            AboutButton.Text = "About...";
            AboutButton.UseVisualStyleBackColor = true;
            AboutButton.Click += new System.EventHandler(AboutButton_Click);

            HostLabel.AutoSize = true;
            HostLabel.Location = new Point(12, 9);
            HostLabel.Name = "HostLabel";
            HostLabel.Size = new Size(29, 13);
            HostLabel.TabIndex = 2;
            HostLabel.Text = "Host";

            HostTextBox.Location = new Point(12, 25);
            HostTextBox.Name = "HostTextBox";
            HostTextBox.Size = new Size(351, 20);
            HostTextBox.TabIndex = 0;
            HostTextBox.TextChanged += new System.EventHandler(HostTextBox_TextChanged);
            HostTextBox.Leave += new System.EventHandler(HostTextBox_Leave);

            RequestLabel.AutoSize = true;
            RequestLabel.Location = new Point(12, 48);
            RequestLabel.Name = "RequestLabel";
            RequestLabel.Size = new Size(47, 13);
            RequestLabel.TabIndex = 4;
            RequestLabel.Text = "Request";

            RequestTextBox.Enabled = false;
            RequestTextBox.Location = new Point(12, 64);
            RequestTextBox.Name = "RequestTextBox";
            RequestTextBox.Size = new Size(463, 20);
            RequestTextBox.TabIndex = 4;
            RequestTextBox.TextChanged += new System.EventHandler(RequestTextBox_TextChanged);

            PortMaskedTextBox.Enabled = false;
            PortMaskedTextBox.HidePromptOnLeave = true;
            PortMaskedTextBox.Location = new Point(369, 25);
            PortMaskedTextBox.Mask = "99999";
            PortMaskedTextBox.Name = "PortMaskedTextBox";
            PortMaskedTextBox.Size = new Size(50, 20);
            PortMaskedTextBox.TabIndex = 1;
            PortMaskedTextBox.TextAlign = HorizontalAlignment.Right;
            PortMaskedTextBox.ValidatingType = typeof(int);
            PortMaskedTextBox.MaskInputRejected += new MaskInputRejectedEventHandler(PortMaskedTextBox_MaskInputRejected);
            PortMaskedTextBox.TextChanged += new System.EventHandler(PortMaskedTextBox_TextChanged);

            PortLabel.AutoSize = true;
            PortLabel.Location = new Point(369, 9);
            PortLabel.Name = "PortLabel";
            PortLabel.Size = new Size(26, 13);
            PortLabel.TabIndex = 7;
            PortLabel.Text = "Port";

            LengthMaskedTextBox.Enabled = false;
            LengthMaskedTextBox.HidePromptOnLeave = true;
            LengthMaskedTextBox.Location = new Point(425, 25);
            LengthMaskedTextBox.Mask = "99999";
            LengthMaskedTextBox.Name = "LengthMaskedTextBox";
            LengthMaskedTextBox.Size = new Size(50, 20);
            LengthMaskedTextBox.TabIndex = 2;
            LengthMaskedTextBox.TextAlign = HorizontalAlignment.Right;
            LengthMaskedTextBox.MaskInputRejected += new MaskInputRejectedEventHandler(LengthMaskedTextBox_MaskInputRejected);
            LengthMaskedTextBox.TextChanged += new System.EventHandler(LengthMaskedTextBox_TextChanged);

            LengthLabel.AutoSize = true;
            LengthLabel.Location = new Point(425, 9);
            LengthLabel.Name = "LengthLabel";
            LengthLabel.Size = new Size(40, 13);
            LengthLabel.TabIndex = 9;
            LengthLabel.Text = "Length";

            ResponseLabel.AutoSize = true;
            ResponseLabel.Location = new Point(12, 87);
            ResponseLabel.Name = "ResponseLabel";
            ResponseLabel.Size = new Size(55, 13);
            ResponseLabel.TabIndex = 10;
            ResponseLabel.Text = "Response";

            ResponseTextBox.Enabled = false;
            ResponseTextBox.Location = new Point(12, 103);
            ResponseTextBox.Multiline = true;
            ResponseTextBox.Name = "ResponseTextBox";
            ResponseTextBox.ScrollBars = ScrollBars.Both;
            ResponseTextBox.Size = new Size(463, 118);
            ResponseTextBox.TabIndex = 5;
            ResponseTextBox.TabStop = false;

            ExecuteButton.Enabled = false;
            ExecuteButton.Location = new Point(12, 227);
            ExecuteButton.Name = "ExecuteButton";
            ExecuteButton.Size = new Size(75, 23);
            ExecuteButton.TabIndex = 5;
            ExecuteButton.Text = "Execute";
            ExecuteButton.UseVisualStyleBackColor = true;
            ExecuteButton.Click += new System.EventHandler(ExecuteButton_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(487, 262);
            this.Controls.Add(ExecuteButton);
            this.Controls.Add(ResponseTextBox);
            this.Controls.Add(ResponseLabel);
            this.Controls.Add(LengthLabel);
            this.Controls.Add(LengthMaskedTextBox);
            this.Controls.Add(PortLabel);
            this.Controls.Add(PortMaskedTextBox);
            this.Controls.Add(RequestTextBox);
            this.Controls.Add(RequestLabel);
            this.Controls.Add(HostTextBox);
            this.Controls.Add(HostLabel);
            this.Controls.Add(AboutButton);
            this.Controls.Add(Exitbutton);
            this.Name = "ApplicationForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Raspberry Pi Spy";
            this.Load += new System.EventHandler(ApplicationForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
