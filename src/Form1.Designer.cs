namespace LibraryIconChanger
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnAddNewIcon;
        private System.Windows.Forms.Button btnRemoveIcon;
        private System.Windows.Forms.Button btnAdddllIcon;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxDll;
        private System.Windows.Forms.GroupBox groupBoxDllIcon;
        private System.Windows.Forms.Button SelectDLL;
        private System.Windows.Forms.ListView listViewLibraries;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView listViewIcons;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBoxLibraries;
        private System.Windows.Forms.Button btnViewChanges;
        private System.Windows.Forms.Label labelAbout;
        private System.Windows.Forms.Label labelLibraries;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnAddNewIcon = new System.Windows.Forms.Button();
            this.btnRemoveIcon = new System.Windows.Forms.Button();
            this.btnAdddllIcon = new System.Windows.Forms.Button();
            this.maskedTextBoxDll = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxDllIcon = new System.Windows.Forms.GroupBox();
            this.SelectDLL = new System.Windows.Forms.Button();
            this.listViewIcons = new System.Windows.Forms.ListView();
            this.listViewLibraries = new System.Windows.Forms.ListView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBoxLibraries = new System.Windows.Forms.GroupBox();
            this.labelLibraries = new System.Windows.Forms.Label();
            this.labelAbout = new System.Windows.Forms.Label();
            this.btnViewChanges = new System.Windows.Forms.Button();
            this.groupBoxDllIcon.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBoxLibraries.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAddNewIcon
            // 
            this.btnAddNewIcon.BackColor = System.Drawing.Color.White;
            this.btnAddNewIcon.Location = new System.Drawing.Point(6, 206);
            this.btnAddNewIcon.Name = "btnAddNewIcon";
            this.btnAddNewIcon.Size = new System.Drawing.Size(86, 26);
            this.btnAddNewIcon.TabIndex = 1;
            this.btnAddNewIcon.Text = "Browse Icon...";
            this.btnAddNewIcon.UseVisualStyleBackColor = true;
            this.btnAddNewIcon.Click += new System.EventHandler(this.btnAddNewIcon_Click);
            // 
            // btnRemoveIcon
            // 
            this.btnRemoveIcon.Location = new System.Drawing.Point(98, 206);
            this.btnRemoveIcon.Name = "btnRemoveIcon";
            this.btnRemoveIcon.Size = new System.Drawing.Size(111, 26);
            this.btnRemoveIcon.TabIndex = 2;
            this.btnRemoveIcon.Text = "Restore default icon";
            this.btnRemoveIcon.UseVisualStyleBackColor = true;
            this.btnRemoveIcon.Click += new System.EventHandler(this.btnRemoveIcon_Click);
            // 
            // btnAdddllIcon
            // 
            this.btnAdddllIcon.Location = new System.Drawing.Point(6, 427);
            this.btnAdddllIcon.Name = "btnAdddllIcon";
            this.btnAdddllIcon.Size = new System.Drawing.Size(307, 30);
            this.btnAdddllIcon.TabIndex = 6;
            this.btnAdddllIcon.Text = "Select Icon from dll";
            this.btnAdddllIcon.UseVisualStyleBackColor = true;
            this.btnAdddllIcon.Click += new System.EventHandler(this.btnAdddllIcon_Click);
            // 
            // maskedTextBoxDll
            // 
            this.maskedTextBoxDll.Location = new System.Drawing.Point(6, 13);
            this.maskedTextBoxDll.Name = "maskedTextBoxDll";
            this.maskedTextBoxDll.Size = new System.Drawing.Size(284, 20);
            this.maskedTextBoxDll.TabIndex = 8;
            this.maskedTextBoxDll.Text = "imageres.dll";
            this.maskedTextBoxDll.KeyUp += new System.Windows.Forms.KeyEventHandler(this.maskedTextBoxDll_KeyUp);
            // 
            // groupBoxDllIcon
            // 
            this.groupBoxDllIcon.BackColor = System.Drawing.Color.White;
            this.groupBoxDllIcon.Controls.Add(this.SelectDLL);
            this.groupBoxDllIcon.Controls.Add(this.listViewIcons);
            this.groupBoxDllIcon.Controls.Add(this.maskedTextBoxDll);
            this.groupBoxDllIcon.Controls.Add(this.btnAdddllIcon);
            this.groupBoxDllIcon.Location = new System.Drawing.Point(109, 86);
            this.groupBoxDllIcon.Name = "groupBoxDllIcon";
            this.groupBoxDllIcon.Size = new System.Drawing.Size(319, 466);
            this.groupBoxDllIcon.TabIndex = 13;
            this.groupBoxDllIcon.TabStop = false;
            this.groupBoxDllIcon.Text = "DLL Icon";
            // 
            // SelectDLL
            // 
            this.SelectDLL.Location = new System.Drawing.Point(285, 12);
            this.SelectDLL.Name = "SelectDLL";
            this.SelectDLL.Size = new System.Drawing.Size(28, 21);
            this.SelectDLL.TabIndex = 13;
            this.SelectDLL.Text = "...";
            this.SelectDLL.UseVisualStyleBackColor = true;
            this.SelectDLL.Click += new System.EventHandler(this.SelectDLL_Click);
            // 
            // listViewIcons
            // 
            this.listViewIcons.BackColor = System.Drawing.Color.White;
            this.listViewIcons.Location = new System.Drawing.Point(6, 40);
            this.listViewIcons.Name = "listViewIcons";
            this.listViewIcons.Size = new System.Drawing.Size(307, 381);
            this.listViewIcons.TabIndex = 16;
            this.listViewIcons.UseCompatibleStateImageBehavior = false;
            // 
            // listViewLibraries
            // 
            this.listViewLibraries.BackColor = System.Drawing.Color.White;
            this.listViewLibraries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewLibraries.Location = new System.Drawing.Point(6, 25);
            this.listViewLibraries.Name = "listViewLibraries";
            this.listViewLibraries.Size = new System.Drawing.Size(387, 175);
            this.listViewLibraries.TabIndex = 15;
            this.listViewLibraries.UseCompatibleStateImageBehavior = false;
            this.listViewLibraries.View = System.Windows.Forms.View.SmallIcon;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(442, 454);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(77, 31);
            this.panel1.TabIndex = 16;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Orange;
            this.panel3.Controls.Add(this.groupBoxDllIcon);
            this.panel3.Location = new System.Drawing.Point(196, 151);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(70, 71);
            this.panel3.TabIndex = 3;
            // 
            // groupBoxLibraries
            // 
            this.groupBoxLibraries.Controls.Add(this.labelLibraries);
            this.groupBoxLibraries.Controls.Add(this.labelAbout);
            this.groupBoxLibraries.Controls.Add(this.listViewLibraries);
            this.groupBoxLibraries.Controls.Add(this.btnViewChanges);
            this.groupBoxLibraries.Controls.Add(this.btnAddNewIcon);
            this.groupBoxLibraries.Controls.Add(this.btnRemoveIcon);
            this.groupBoxLibraries.Location = new System.Drawing.Point(1, 2);
            this.groupBoxLibraries.Name = "groupBoxLibraries";
            this.groupBoxLibraries.Size = new System.Drawing.Size(399, 237);
            this.groupBoxLibraries.TabIndex = 17;
            this.groupBoxLibraries.TabStop = false;
            this.groupBoxLibraries.Text = "Libraries";
            // 
            // labelLibraries
            // 
            this.labelLibraries.AutoSize = true;
            this.labelLibraries.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLibraries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLibraries.Location = new System.Drawing.Point(313, 9);
            this.labelLibraries.Name = "labelLibraries";
            this.labelLibraries.Size = new System.Drawing.Size(46, 13);
            this.labelLibraries.TabIndex = 17;
            this.labelLibraries.Text = "Libraries";
            this.labelLibraries.Click += new System.EventHandler(this.labelLibraries_Click);
            // 
            // labelAbout
            // 
            this.labelAbout.AutoSize = true;
            this.labelAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAbout.Location = new System.Drawing.Point(362, 9);
            this.labelAbout.Name = "labelAbout";
            this.labelAbout.Size = new System.Drawing.Size(35, 13);
            this.labelAbout.TabIndex = 16;
            this.labelAbout.Text = "About";
            this.labelAbout.Click += new System.EventHandler(this.labelAbout_Click);
            // 
            // btnViewChanges
            // 
            this.btnViewChanges.Location = new System.Drawing.Point(303, 206);
            this.btnViewChanges.Name = "btnViewChanges";
            this.btnViewChanges.Size = new System.Drawing.Size(90, 25);
            this.btnViewChanges.TabIndex = 4;
            this.btnViewChanges.Text = "View changes";
            this.btnViewChanges.UseVisualStyleBackColor = true;
            this.btnViewChanges.Click += new System.EventHandler(this.btnViewChanges_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(402, 242);
            this.Controls.Add(this.groupBoxLibraries);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "7LiBraryIconsChanger";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBoxDllIcon.ResumeLayout(false);
            this.groupBoxDllIcon.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBoxLibraries.ResumeLayout(false);
            this.groupBoxLibraries.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
