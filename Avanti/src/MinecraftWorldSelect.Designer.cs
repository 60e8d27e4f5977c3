namespace Avanti
{
    partial class MinecraftWorldSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MinecraftWorldSelect));
            this.minecraftWorldList = new System.Windows.Forms.ListBox();
            this.selectWorldButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // minecraftWorldList
            // 
            this.minecraftWorldList.FormattingEnabled = true;
            this.minecraftWorldList.ItemHeight = 15;
            this.minecraftWorldList.Location = new System.Drawing.Point(12, 12);
            this.minecraftWorldList.Name = "minecraftWorldList";
            this.minecraftWorldList.Size = new System.Drawing.Size(307, 154);
            this.minecraftWorldList.TabIndex = 0;
            this.minecraftWorldList.Click += new System.EventHandler(this.minecraftWorldList_Click);
            this.minecraftWorldList.DoubleClick += new System.EventHandler(this.minecraftWorldList_DoubleClick);
            // 
            // selectWorldButton
            // 
            this.selectWorldButton.Enabled = false;
            this.selectWorldButton.Location = new System.Drawing.Point(12, 172);
            this.selectWorldButton.Name = "selectWorldButton";
            this.selectWorldButton.Size = new System.Drawing.Size(195, 30);
            this.selectWorldButton.TabIndex = 1;
            this.selectWorldButton.Text = "x Selected World";
            this.selectWorldButton.UseVisualStyleBackColor = true;
            this.selectWorldButton.Click += new System.EventHandler(this.selectWorldButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(213, 172);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(106, 30);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // MinecraftWorldSelect
            // 
            this.AcceptButton = this.selectWorldButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(332, 214);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.selectWorldButton);
            this.Controls.Add(this.minecraftWorldList);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MinecraftWorldSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form3";
            this.Load += new System.EventHandler(this.MinecraftWorldSelect_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox minecraftWorldList;
        private System.Windows.Forms.Button selectWorldButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
