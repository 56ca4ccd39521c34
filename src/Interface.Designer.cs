using System;
using DealExtremeManager.Properties;
using DealExtremeManager.Helpers;

namespace DealExtremeManager
{
    partial class Interface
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Interface));
            this.GroupBoxProducts = new System.Windows.Forms.GroupBox();
            this.ListViewProducts = new System.Windows.Forms.ListView();
            this.ColumnSku = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ColumnProductName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ColumnQuantity = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ColumnPrice = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ColumnTotal = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ColumnRealPrice = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ColumnDateAdded = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.contextMenuStripProducts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolCompare = new System.Windows.Forms.ToolStripMenuItem();
            this.ButtonRecalculate = new System.Windows.Forms.Button();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPageBrowser = new System.Windows.Forms.TabPage();
            this.WebBrowser = new System.Windows.Forms.WebBrowser();
            this.TabPageProducts = new System.Windows.Forms.TabPage();
            this.ButtonHome = new System.Windows.Forms.Button();
            this.NumericUpDownQuote = new System.Windows.Forms.NumericUpDown();
            this.LabelOneDollar = new System.Windows.Forms.Label();
            this.PanelTop = new System.Windows.Forms.Panel();
            this.PanelTopRight = new System.Windows.Forms.Panel();
            this.ButtonExportToExcel = new System.Windows.Forms.Button();
            this.ComboActions = new System.Windows.Forms.ComboBox();
            this.LabelQuantity = new System.Windows.Forms.Label();
            this.NumericUpDownQuantity = new System.Windows.Forms.NumericUpDown();
            this.Donate = new System.Windows.Forms.PictureBox();
            this.ButtonAddToList = new System.Windows.Forms.Button();
            this.ButtonExecuteAction = new System.Windows.Forms.Button();
            this.PanelTopLeft = new System.Windows.Forms.Panel();
            this.PanelBottom = new System.Windows.Forms.Panel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.ToolStripLabelTotal = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripLabelRealTotal = new System.Windows.Forms.ToolStripLabel();
            this.Logo = new System.Windows.Forms.PictureBox();
            this.ButtonBack = new System.Windows.Forms.Button();
            this.ButtonNext = new System.Windows.Forms.Button();
            this.ButtonReload = new System.Windows.Forms.Button();
            this.EmailUs = new System.Windows.Forms.LinkLabel();
            this.GroupBoxProducts.SuspendLayout();
            this.contextMenuStripProducts.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.TabPageBrowser.SuspendLayout();
            this.TabPageProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownQuote)).BeginInit();
            this.PanelTop.SuspendLayout();
            this.PanelTopRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Donate)).BeginInit();
            this.PanelTopLeft.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            this.ToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Logo)).BeginInit();
            this.SuspendLayout();

            //
            // GroupBoxProducts
            //
            this.GroupBoxProducts.Controls.Add(this.ListViewProducts);
            this.GroupBoxProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxProducts.Location = new System.Drawing.Point(0, 0);
            this.GroupBoxProducts.Name = "GroupBoxProducts";
            this.GroupBoxProducts.Size = new System.Drawing.Size(1010, 629);
            this.GroupBoxProducts.TabIndex = 1;
            this.GroupBoxProducts.TabStop = false;
            //
            // ListViewProducts
            //
            this.ListViewProducts.BackColor = System.Drawing.Color.White;
            this.ListViewProducts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnSku,
            this.ColumnProductName,
            this.ColumnQuantity,
            this.ColumnPrice,
            this.ColumnTotal,
            this.ColumnRealPrice,
            this.ColumnDateAdded});
            this.ListViewProducts.ContextMenuStrip = this.contextMenuStripProducts;
            this.ListViewProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewProducts.FullRowSelect = true;
            this.ListViewProducts.GridLines = true;
            this.ListViewProducts.HideSelection = false;
            this.ListViewProducts.Location = new System.Drawing.Point(3, 16);
            this.ListViewProducts.Name = "ListViewProducts";
            this.ListViewProducts.Size = new System.Drawing.Size(1004, 610);
            this.ListViewProducts.TabIndex = 0;
            this.ListViewProducts.UseCompatibleStateImageBehavior = false;
            this.ListViewProducts.View = System.Windows.Forms.View.Details;
            this.ListViewProducts.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListViewProducts_ColumnClick);
            this.ListViewProducts.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListViewProducts_MouseDoubleClick);
            //
            // ColumnSku
            //
            this.ColumnSku.Text = "SKU";
            //
            // ColumnProductName
            //
            this.ColumnProductName.Text = "Product Name";
            this.ColumnProductName.Width = 422;
            //
            // ColumnQuantity
            //
            this.ColumnQuantity.Text = "Quantity";
            this.ColumnQuantity.Width = 81;
            //
            // ColumnPrice
            //
            this.ColumnPrice.Text = "Price";
            this.ColumnPrice.Width = 88;
            //
            // ColumnTotal
            //
            this.ColumnTotal.Text = "Total $";
            this.ColumnTotal.Width = 86;
            //
            // ColumnRealPrice
            //
            this.ColumnRealPrice.Text = "Real Price";
            this.ColumnRealPrice.Width = 88;
            //
            // ColumnDateAdded
            //
            this.ColumnDateAdded.Text = "Date added";
            this.ColumnDateAdded.Width = 92;
            //
            // contextMenuStripProducts
            //
            this.contextMenuStripProducts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolCompare});
            this.contextMenuStripProducts.Name = "contextMenuStrip1";
            this.contextMenuStripProducts.Size = new System.Drawing.Size(220, 26);
            //
            // ToolCompare
            //
            this.ToolCompare.Name = "ToolCompare";
            this.ToolCompare.Size = new System.Drawing.Size(219, 22);
            this.ToolCompare.Text = "Compare selected products";
            this.ToolCompare.Click += new System.EventHandler(this.ToolCompare_Click);
            //
            // ButtonRecalculate
            //
            this.ButtonRecalculate.Location = new System.Drawing.Point(272, 14);
            this.ButtonRecalculate.Name = "ButtonRecalculate";
            this.ButtonRecalculate.Size = new System.Drawing.Size(75, 26);
            this.ButtonRecalculate.TabIndex = 1;
            this.ButtonRecalculate.Text = "&Recalculate";
            this.ButtonRecalculate.UseVisualStyleBackColor = true;
            this.ButtonRecalculate.Click += new System.EventHandler(this.ButtonRecalculate_Click);
            //
            // TabControl
            //
            this.TabControl.Controls.Add(this.TabPageBrowser);
            this.TabControl.Controls.Add(this.TabPageProducts);
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(1018, 655);
            this.TabControl.TabIndex = 4;
            //
            // TabPageBrowser
            //
            this.TabPageBrowser.BackColor = System.Drawing.Color.Silver;
            this.TabPageBrowser.Controls.Add(this.WebBrowser);
            this.TabPageBrowser.Location = new System.Drawing.Point(4, 22);
            this.TabPageBrowser.Name = "TabPageBrowser";
            this.TabPageBrowser.Size = new System.Drawing.Size(1010, 629);
            this.TabPageBrowser.TabIndex = 0;
            this.TabPageBrowser.Text = "Browser";
            //
            // WebBrowser
            //
            this.WebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser.Location = new System.Drawing.Point(0, 0);
            this.WebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser.Name = "WebBrowser";
            this.WebBrowser.Size = new System.Drawing.Size(1010, 629);
            this.WebBrowser.TabIndex = 0;
            this.WebBrowser.Url = new System.Uri("http://www.dealextreme.com", System.UriKind.Absolute);
            //
            // TabPageProducts
            //
            this.TabPageProducts.Controls.Add(this.GroupBoxProducts);
            this.TabPageProducts.Location = new System.Drawing.Point(4, 22);
            this.TabPageProducts.Name = "TabPageProducts";
            this.TabPageProducts.Size = new System.Drawing.Size(1010, 629);
            this.TabPageProducts.TabIndex = 0;
            this.TabPageProducts.Text = "Products";
            this.TabPageProducts.UseVisualStyleBackColor = true;
            //
            // ButtonHome
            //
            this.ButtonHome.Image = ((System.Drawing.Image)(resources.GetObject("ButtonHome.Image")));
            this.ButtonHome.Location = new System.Drawing.Point(4, 6);
            this.ButtonHome.Name = "ButtonHome";
            this.ButtonHome.Size = new System.Drawing.Size(36, 36);
            this.ButtonHome.TabIndex = 1;
            this.ButtonHome.UseVisualStyleBackColor = true;
            this.ButtonHome.Click += new System.EventHandler(this.ButtonHome_Click);
            //
            // NumericUpDownQuote
            //
            this.NumericUpDownQuote.DecimalPlaces = 2;
            this.NumericUpDownQuote.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NumericUpDownQuote.Location = new System.Drawing.Point(407, 17);
            this.NumericUpDownQuote.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NumericUpDownQuote.Name = "NumericUpDownQuote";
            this.NumericUpDownQuote.Size = new System.Drawing.Size(65, 20);
            this.NumericUpDownQuote.TabIndex = 3;
            this.NumericUpDownQuote.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownQuote.ValueChanged += new System.EventHandler(this.NumericUpDownQuote_ValueChanged);
            //
            // LabelOneDollar
            //
            this.LabelOneDollar.Location = new System.Drawing.Point(353, 20);
            this.LabelOneDollar.Name = "LabelOneDollar";
            this.LabelOneDollar.Size = new System.Drawing.Size(48, 13);
            this.LabelOneDollar.TabIndex = 0;
            this.LabelOneDollar.Text = "1 USD =";
            //
            // PanelTop
            //
            this.PanelTop.Controls.Add(this.PanelTopRight);
            this.PanelTop.Controls.Add(this.PanelTopLeft);
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Location = new System.Drawing.Point(0, 37);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(1018, 48);
            this.PanelTop.TabIndex = 0;
            //
            // PanelTopRight
            //
            this.PanelTopRight.Controls.Add(this.ButtonExportToExcel);
            this.PanelTopRight.Controls.Add(this.ComboActions);
            this.PanelTopRight.Controls.Add(this.LabelQuantity);
            this.PanelTopRight.Controls.Add(this.NumericUpDownQuantity);
            this.PanelTopRight.Controls.Add(this.ButtonAddToList);
            this.PanelTopRight.Controls.Add(this.ButtonExecuteAction);
            this.PanelTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelTopRight.Location = new System.Drawing.Point(482, 0);
            this.PanelTopRight.Name = "PanelTopRight";
            this.PanelTopRight.Size = new System.Drawing.Size(536, 48);
            this.PanelTopRight.TabIndex = 5;
            //
            // ButtonExportToExcel
            //
            this.ButtonExportToExcel.Image = ((System.Drawing.Image)(resources.GetObject("ButtonExportToExcel.Image")));
            this.ButtonExportToExcel.Location = new System.Drawing.Point(254, 6);
            this.ButtonExportToExcel.Name = "ButtonExportToExcel";
            this.ButtonExportToExcel.Size = new System.Drawing.Size(36, 36);
            this.ButtonExportToExcel.TabIndex = 7;
            this.ToolTip.SetToolTip(this.ButtonExportToExcel, "Export to Excel");
            this.ButtonExportToExcel.UseVisualStyleBackColor = true;
            this.ButtonExportToExcel.Click += new System.EventHandler(this.ButtonExportToExcel_Click);
            //
            // ComboActions
            //
            this.ComboActions.BackColor = System.Drawing.Color.White;
            this.ComboActions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboActions.FormattingEnabled = true;
            this.ComboActions.Items.AddRange(new object[] {
            "Remove",
            "Compare",
            "Set new quantity"});
            this.ComboActions.Location = new System.Drawing.Point(296, 18);
            this.ComboActions.Name = "ComboActions";
            this.ComboActions.Size = new System.Drawing.Size(162, 21);
            this.ComboActions.TabIndex = 7;
            //
            // LabelQuantity
            //
            this.LabelQuantity.Location = new System.Drawing.Point(139, 5);
            this.LabelQuantity.Name = "LabelQuantity";
            this.LabelQuantity.Size = new System.Drawing.Size(54, 13);
            this.LabelQuantity.TabIndex = 5;
            this.LabelQuantity.Text = "Quantity:";
            //
            // NumericUpDownQuantity
            //
            this.NumericUpDownQuantity.Location = new System.Drawing.Point(141, 20);
            this.NumericUpDownQuantity.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NumericUpDownQuantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownQuantity.Name = "NumericUpDownQuantity";
            this.NumericUpDownQuantity.Size = new System.Drawing.Size(65, 20);
            this.NumericUpDownQuantity.TabIndex = 4;
            this.NumericUpDownQuantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownQuantity.ValueChanged += new System.EventHandler(this.NumericUpDownQuantity_ValueChanged);
            //
            // Donate
            //
            this.Donate.Image = Resources.btn_donate_LG;
            this.Donate.Location = new System.Drawing.Point(914, 5);
            this.Donate.Name = "Donate";
            this.Donate.Size = new System.Drawing.Size(92, 26);
            this.Donate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Donate.TabIndex = 2;
            this.Donate.TabStop = false;
            this.Donate.Click += new System.EventHandler(this.Donate_Click);
            //
            // ButtonAddToList
            //
            this.ButtonAddToList.Image = ((System.Drawing.Image)(resources.GetObject("ButtonAddToList.Image")));
            this.ButtonAddToList.Location = new System.Drawing.Point(212, 6);
            this.ButtonAddToList.Name = "ButtonAddToList";
            this.ButtonAddToList.Size = new System.Drawing.Size(36, 36);
            this.ButtonAddToList.TabIndex = 1;
            this.ButtonAddToList.UseVisualStyleBackColor = true;
            this.ButtonAddToList.Click += new System.EventHandler(this.ButtonAddToList_Click);
            //
            // ButtonExecuteAction
            //
            this.ButtonExecuteAction.Location = new System.Drawing.Point(464, 15);
            this.ButtonExecuteAction.Name = "ButtonExecuteAction";
            this.ButtonExecuteAction.Size = new System.Drawing.Size(61, 26);
            this.ButtonExecuteAction.TabIndex = 1;
            this.ButtonExecuteAction.Text = "&Execute";
            this.ButtonExecuteAction.UseVisualStyleBackColor = true;
            this.ButtonExecuteAction.Click += new System.EventHandler(this.ButtonExecuteAction_Click);
            //
            // PanelTopLeft
            //
            this.PanelTopLeft.Controls.Add(this.ButtonReload);
            this.PanelTopLeft.Controls.Add(this.ButtonNext);
            this.PanelTopLeft.Controls.Add(this.ButtonBack);
            this.PanelTopLeft.Controls.Add(this.ButtonHome);
            this.PanelTopLeft.Controls.Add(this.LabelOneDollar);
            this.PanelTopLeft.Controls.Add(this.NumericUpDownQuote);
            this.PanelTopLeft.Controls.Add(this.ButtonRecalculate);
            this.PanelTopLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelTopLeft.Location = new System.Drawing.Point(0, 0);
            this.PanelTopLeft.Name = "PanelTopLeft";
            this.PanelTopLeft.Size = new System.Drawing.Size(476, 48);
            this.PanelTopLeft.TabIndex = 4;
            //
            // PanelBottom
            //
            this.PanelBottom.Controls.Add(this.TabControl);
            this.PanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBottom.Location = new System.Drawing.Point(0, 85);
            this.PanelBottom.Name = "PanelBottom";
            this.PanelBottom.Size = new System.Drawing.Size(1018, 655);
            this.PanelBottom.TabIndex = 5;
            //
            // ToolStrip
            //
            this.ToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripLabelTotal,
            this.ToolStripSeparator,
            this.ToolStripLabelRealTotal});
            this.ToolStrip.Location = new System.Drawing.Point(0, 715);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new System.Drawing.Size(1018, 25);
            this.ToolStrip.TabIndex = 6;
            this.ToolStrip.Text = "toolStrip1";
            //
            // ToolStripLabelTotal
            //
            this.ToolStripLabelTotal.Name = "ToolStripLabelTotal";
            this.ToolStripLabelTotal.Size = new System.Drawing.Size(29, 22);
            this.ToolStripLabelTotal.Text = "N/A";
            //
            // ToolStripSeparator
            //
            this.ToolStripSeparator.Name = "ToolStripSeparator";
            this.ToolStripSeparator.Size = new System.Drawing.Size(6, 25);
            //
            // ToolStripLabelRealTotal
            //
            this.ToolStripLabelRealTotal.Name = "ToolStripLabelRealTotal";
            this.ToolStripLabelRealTotal.Size = new System.Drawing.Size(29, 22);
            this.ToolStripLabelRealTotal.Text = "N/A";
            //
            // Logo
            //
            this.Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Logo.Dock = System.Windows.Forms.DockStyle.Top;
            this.Logo.ErrorImage = ((System.Drawing.Image)(resources.GetObject("Logo.ErrorImage")));
            this.Logo.Image = Resources.logo;
            this.Logo.Location = new System.Drawing.Point(0, 0);
            this.Logo.Name = "Logo";
            this.Logo.Size = new System.Drawing.Size(1018, 37);
            this.Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Logo.TabIndex = 0;
            this.Logo.TabStop = false;
            //
            // ButtonBack
            //
            this.ButtonBack.Image = ((System.Drawing.Image)(resources.GetObject("ButtonBack.Image")));
            this.ButtonBack.Location = new System.Drawing.Point(46, 6);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Size = new System.Drawing.Size(36, 36);
            this.ButtonBack.TabIndex = 4;
            this.ButtonBack.UseVisualStyleBackColor = true;
            this.ButtonBack.Click += new System.EventHandler(this.ButtonBack_Click);
            //
            // ButtonNext
            //
            this.ButtonNext.Image = ((System.Drawing.Image)(resources.GetObject("ButtonNext.Image")));
            this.ButtonNext.Location = new System.Drawing.Point(83, 6);
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(36, 36);
            this.ButtonNext.TabIndex = 5;
            this.ButtonNext.UseVisualStyleBackColor = true;
            this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            //
            // ButtonReload
            //
            this.ButtonReload.Image = ((System.Drawing.Image)(resources.GetObject("ButtonReload.Image")));
            this.ButtonReload.Location = new System.Drawing.Point(120, 6);
            this.ButtonReload.Name = "ButtonReload";
            this.ButtonReload.Size = new System.Drawing.Size(36, 36);
            this.ButtonReload.TabIndex = 6;
            this.ButtonReload.UseVisualStyleBackColor = true;
            this.ButtonReload.Click += new System.EventHandler(this.ButtonReload_Click);
            //
            // EmailUs
            //
            this.EmailUs.AutoSize = true;
            this.EmailUs.Location = new System.Drawing.Point(786, 11);
            this.EmailUs.Name = "EmailUs";
            this.EmailUs.Size = new System.Drawing.Size(122, 13);
            this.EmailUs.TabIndex = 8;
            this.EmailUs.TabStop = true;
            this.EmailUs.Text = "softwares@vendor.example";
            this.EmailUs.Click += new System.EventHandler(this.EmailUs_Click);
            //
            // Interface
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1018, 740);
            this.Controls.Add(this.EmailUs);
            this.Controls.Add(this.ToolStrip);
            this.Controls.Add(this.PanelBottom);
            this.Controls.Add(this.Donate);
            this.Controls.Add(this.PanelTop);
            this.Controls.Add(this.Logo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Interface";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Deal Extreme Manager - powered by Contoso - Version 1.0.0.0";
            this.Load += new System.EventHandler(this.Interface_Load);
            this.GroupBoxProducts.ResumeLayout(false);
            this.contextMenuStripProducts.ResumeLayout(false);
            this.TabControl.ResumeLayout(false);
            this.TabPageBrowser.ResumeLayout(false);
            this.TabPageProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownQuote)).EndInit();
            this.PanelTop.ResumeLayout(false);
            this.PanelTopRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Donate)).EndInit();
            this.PanelTopLeft.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox GroupBoxProducts;
        private System.Windows.Forms.ListView ListViewProducts;
        private System.Windows.Forms.ColumnHeader ColumnSku;
        private System.Windows.Forms.ColumnHeader ColumnProductName;
        private System.Windows.Forms.ColumnHeader ColumnQuantity;
        private System.Windows.Forms.ColumnHeader ColumnPrice;
        private System.Windows.Forms.ColumnHeader ColumnRealPrice;
        private System.Windows.Forms.Button ButtonRecalculate;
        private System.Windows.Forms.PictureBox Logo;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPageBrowser;
        private System.Windows.Forms.TabPage TabPageProducts;
        private System.Windows.Forms.Button ButtonHome;
        private System.Windows.Forms.NumericUpDown NumericUpDownQuote;
        private System.Windows.Forms.Label LabelOneDollar;
        private System.Windows.Forms.Panel PanelTop;
        private System.Windows.Forms.Panel PanelBottom;
        private System.Windows.Forms.WebBrowser WebBrowser;
        private System.Windows.Forms.Panel PanelTopRight;
        private System.Windows.Forms.Button ButtonAddToList;
        private System.Windows.Forms.Panel PanelTopLeft;
        private System.Windows.Forms.PictureBox Donate;
        private System.Windows.Forms.ColumnHeader ColumnDateAdded;
        private System.Windows.Forms.NumericUpDown NumericUpDownQuantity;
        private System.Windows.Forms.ColumnHeader ColumnTotal;
        private System.Windows.Forms.Label LabelQuantity;
        private System.Windows.Forms.Button ButtonExportToExcel;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.ToolStrip ToolStrip;
        private System.Windows.Forms.ToolStripLabel ToolStripLabelTotal;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator;
        private System.Windows.Forms.ToolStripLabel ToolStripLabelRealTotal;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripProducts;
        private System.Windows.Forms.ToolStripMenuItem ToolCompare;
        private System.Windows.Forms.ComboBox ComboActions;
        private System.Windows.Forms.Button ButtonExecuteAction;
        private System.Windows.Forms.Button ButtonReload;
        private System.Windows.Forms.Button ButtonNext;
        private System.Windows.Forms.Button ButtonBack;
        private System.Windows.Forms.LinkLabel EmailUs;
    }
}
