namespace Revit_Manadżer_Obiektów2
{
    partial class frmObjectManager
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgv_1ScianyDzialowe = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgv_2Okladziny = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgv_3ScianyMasywne = new System.Windows.Forms.DataGridView();
            this.txtDebug = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_1ScianyDzialowe)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_2Okladziny)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_3ScianyMasywne)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv_1ScianyDzialowe);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Ściany działowe";
            // 
            // dgv_1ScianyDzialowe
            // 
            this.dgv_1ScianyDzialowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_1ScianyDzialowe.Name = "dgv_1ScianyDzialowe";
            this.dgv_1ScianyDzialowe.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv_2Okladziny);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Okładziny ścienne";
            // 
            // dgv_2Okladziny
            // 
            this.dgv_2Okladziny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_2Okladziny.Name = "dgv_2Okladziny";
            this.dgv_2Okladziny.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgv_3ScianyMasywne);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Ściany masywne";
            // 
            // dgv_3ScianyMasywne
            // 
            this.dgv_3ScianyMasywne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_3ScianyMasywne.Name = "dgv_3ScianyMasywne";
            this.dgv_3ScianyMasywne.TabIndex = 0;
            // 
            // txtDebug
            // 
            this.txtDebug.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtDebug.Multiline = true;
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ReadOnly = true;
            this.txtDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDebug.Size = new System.Drawing.Size(984, 80);
            this.txtDebug.TabIndex = 1;
            // 
            // frmObjectManager
            // 
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.txtDebug);
            this.Name = "frmObjectManager";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_1ScianyDzialowe)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_2Okladziny)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_3ScianyMasywne)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgv_1ScianyDzialowe;
        private System.Windows.Forms.DataGridView dgv_2Okladziny;
        private System.Windows.Forms.DataGridView dgv_3ScianyMasywne;
        private System.Windows.Forms.TextBox txtDebug;
    }
}
