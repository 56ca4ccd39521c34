namespace DealExtremeManager
{
    partial class Compare
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        ///
        /// <param name="disposing">
        ///  true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SplitContainer = new System.Windows.Forms.SplitContainer();
            this.WebBrowserLeft = new System.Windows.Forms.WebBrowser();
            this.WebBrowserRight = new System.Windows.Forms.WebBrowser();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // SplitContainer
            //
            this.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer.Name = "SplitContainer";
            this.SplitContainer.Panel1.Controls.Add(this.WebBrowserLeft);
            this.SplitContainer.Panel2.Controls.Add(this.WebBrowserRight);
            this.SplitContainer.Size = new System.Drawing.Size(1000, 600);
            this.SplitContainer.SplitterDistance = 497;
            this.SplitContainer.TabIndex = 0;
            //
            // WebBrowserLeft
            //
            this.WebBrowserLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserLeft.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserLeft.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserLeft.Name = "WebBrowserLeft";
            this.WebBrowserLeft.Size = new System.Drawing.Size(497, 600);
            this.WebBrowserLeft.TabIndex = 0;
            //
            // WebBrowserRight
            //
            this.WebBrowserRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserRight.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserRight.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserRight.Name = "WebBrowserRight";
            this.WebBrowserRight.Size = new System.Drawing.Size(499, 600);
            this.WebBrowserRight.TabIndex = 0;
            //
            // Compare
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.SplitContainer);
            this.Name = "Compare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compare products";
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel2.ResumeLayout(false);
            this.SplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.SplitContainer SplitContainer;
        private System.Windows.Forms.WebBrowser WebBrowserLeft;
        private System.Windows.Forms.WebBrowser WebBrowserRight;
    }
}
