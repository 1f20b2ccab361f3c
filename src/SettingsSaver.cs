/*
 * A fixed-size settings form lets the user switch four options on or off and stores them as "1" or
 * "0" values in Settings.ini through IniFile. When the form loads, LoadSettings reads each key and
 * turns on the matching toggle only when the stored value is exactly "1"; any other value leaves
 * the toggle as the designer set it, off. Clicking the save button writes all four keys, so every
 * option gets a value whatever the file held before.
 */
using System;
using System.Windows.Forms;
using ImageSorter;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace Image_Sorter
{
    public class SettingsSaver : MetroForm
    {
        private GroupBox groupBox1;
        public MetroButton SaveSettings;
        public MetroToggle ReportMaking;
        public MetroToggle ToPathSaving;
        public MetroToggle FromPathSaving;
        public MetroToggle LoginsPathSaving;
        private MetroLabel metroLabel4;
        private MetroLabel metroLabel3;
        private MetroLabel metroLabel2;
        private MetroLabel metroLabel1;
        /// <summary>
        /// Holds designer-created components and stays null unless one is added, which is why
        /// Dispose checks it before releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SettingsSaver()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached to the form's Load event in InitializeComponent, so it runs before the form is
        /// first shown; it only ever sets toggles to true and never clears them.
        /// </summary>
        private void LoadSettings(object sender, EventArgs e)
        {
            IniFile settings = new IniFile("Settings.ini");

            if(settings.Read("LoginsPathSaving") == "1")
            {
                LoginsPathSaving.Checked = true;
            }
            if (settings.Read("FromPathSaving") == "1")
            {
                FromPathSaving.Checked = true;
            }
            if (settings.Read("ToPathSaving") == "1")
            {
                ToPathSaving.Checked = true;
            }
            if (settings.Read("ReportMaking") == "1")
            {
                ReportMaking.Checked = true;
            }
        }

        /// <summary>
        /// A checked toggle is stored as "1" and an unchecked one as "0"; the keys must match those
        /// LoadSettings reads, so renaming one here needs the same change there.
        /// </summary>
        private void SaveSettings_Click(object sender, EventArgs e)
        {
            IniFile settings = new IniFile("Settings.ini");

            if (LoginsPathSaving.Checked)
            {
                settings.Write("LoginsPathSaving", "1");
            }
            else
            {
                settings.Write("LoginsPathSaving", "0");
            }
            if (FromPathSaving.Checked)
            {
                settings.Write("FromPathSaving", "1");
            }
            else
            {
                settings.Write("FromPathSaving", "0");
            }
            if (ToPathSaving.Checked)
            {
                settings.Write("ToPathSaving", "1");
            }
            else
            {
                settings.Write("ToPathSaving", "0");
            }
            if (ReportMaking.Checked)
            {
                settings.Write("ReportMaking", "1");
            }
            else
            {
                settings.Write("ReportMaking", "0");
            }
        }

 

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsSaver));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ReportMaking = new MetroFramework.Controls.MetroToggle();
            this.ToPathSaving = new MetroFramework.Controls.MetroToggle();
            this.FromPathSaving = new MetroFramework.Controls.MetroToggle();
            this.LoginsPathSaving = new MetroFramework.Controls.MetroToggle();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.SaveSettings = new MetroFramework.Controls.MetroButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.metroLabel4);
            this.groupBox1.Controls.Add(this.metroLabel3);
            this.groupBox1.Controls.Add(this.metroLabel2);
            this.groupBox1.Controls.Add(this.metroLabel1);
            this.groupBox1.Controls.Add(this.ReportMaking);
            this.groupBox1.Controls.Add(this.ToPathSaving);
            this.groupBox1.Controls.Add(this.FromPathSaving);
            this.groupBox1.Controls.Add(this.LoginsPathSaving);
            this.groupBox1.Location = new System.Drawing.Point(13, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(259, 119);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Выберите модули сохранения";
            // 
            // ReportMaking
            // 
            this.ReportMaking.AutoSize = true;
            this.ReportMaking.Location = new System.Drawing.Point(7, 92);
            this.ReportMaking.Name = "ReportMaking";
            this.ReportMaking.Size = new System.Drawing.Size(80, 17);
            this.ReportMaking.TabIndex = 3;
            this.ReportMaking.Text = "Off";
            this.ReportMaking.UseSelectable = true;
            // 
            // ToPathSaving
            // 
            this.ToPathSaving.AutoSize = true;
            this.ToPathSaving.Location = new System.Drawing.Point(7, 68);
            this.ToPathSaving.Name = "ToPathSaving";
            this.ToPathSaving.Size = new System.Drawing.Size(80, 17);
            this.ToPathSaving.TabIndex = 2;
            this.ToPathSaving.Text = "Off";
            this.ToPathSaving.UseSelectable = true;
            // 
            // FromPathSaving
            // 
            this.FromPathSaving.AutoSize = true;
            this.FromPathSaving.Location = new System.Drawing.Point(7, 44);
            this.FromPathSaving.Name = "FromPathSaving";
            this.FromPathSaving.Size = new System.Drawing.Size(80, 17);
            this.FromPathSaving.TabIndex = 1;
            this.FromPathSaving.Text = "Off";
            this.FromPathSaving.UseSelectable = true;
            // 
            // LoginsPathSaving
            // 
            this.LoginsPathSaving.AutoSize = true;
            this.LoginsPathSaving.Location = new System.Drawing.Point(7, 20);
            this.LoginsPathSaving.Name = "LoginsPathSaving";
            this.LoginsPathSaving.Size = new System.Drawing.Size(80, 17);
            this.LoginsPathSaving.Style = MetroFramework.MetroColorStyle.Blue;
            this.LoginsPathSaving.TabIndex = 0;
            this.LoginsPathSaving.Text = "Off";
            this.LoginsPathSaving.UseSelectable = true;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel4.Location = new System.Drawing.Point(88, 90);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(151, 15);
            this.metroLabel4.TabIndex = 7;
            this.metroLabel4.Text = "Создавать отчёт количества";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel3.Location = new System.Drawing.Point(88, 66);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(141, 15);
            this.metroLabel3.TabIndex = 6;
            this.metroLabel3.Text = "Сохранять путь папки \'To\'";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel2.Location = new System.Drawing.Point(88, 42);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(158, 15);
            this.metroLabel2.TabIndex = 5;
            this.metroLabel2.Text = "Сохранять путь папки \'From\'";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel1.Location = new System.Drawing.Point(88, 18);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(144, 15);
            this.metroLabel1.TabIndex = 4;
            this.metroLabel1.Text = "Сохранять пути к логинам";
            // 
            // SaveSettings
            // 
            this.SaveSettings.Location = new System.Drawing.Point(13, 198);
            this.SaveSettings.Name = "SaveSettings";
            this.SaveSettings.Size = new System.Drawing.Size(259, 23);
            this.SaveSettings.TabIndex = 1;
            this.SaveSettings.Text = "Сохранить настройки";
            this.SaveSettings.UseSelectable = true;
            this.SaveSettings.Click += new System.EventHandler(this.SaveSettings_Click);
            // 
            // SettingsSaver
            // 
            this.AccessibleDescription = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 233);
            this.Controls.Add(this.SaveSettings);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(284, 233);
            this.MinimumSize = new System.Drawing.Size(284, 233);
            this.Name = "SettingsSaver";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Сохранение настроек";
            this.Load += new System.EventHandler(this.LoadSettings);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
