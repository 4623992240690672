/*
 * Lists every Config from ConfigurationController by Name and edits the selected one in a
 * PropertyGrid. Apply and Ok save every listed config, not only the edited one, and then reload
 * the settings through ConfigurationController.LoadSettings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.Configurations;

namespace F1Configuration
{
    public partial class Form_AppConfigurationFrm : Form
    {
        IList<Config> _configs = ConfigurationController.Configs;
        public Form_AppConfigurationFrm()
        {
            InitializeComponent();
        }

        private void Form_AppConfigurationFrm_Load(object sender, EventArgs e)
        {
            listBox_Configs.DataSource = new List<Config>(_configs).ToArray(); // Mono binds a list by its first item's type, an array by its element type
            listBox_Configs.DisplayMember = "Name";
        }

        private void button_Apply_Click(object sender, EventArgs e)
        {
            Apply();
        }

        private void Apply()
        {
            // Items holds the same Config instances the PropertyGrid edits, so saving them keeps
            // the grid's changes.
            for (int i = 0; i < listBox_Configs.Items.Count; i++)
            {
                Config config = (Config)listBox_Configs.Items[i];
                config.Save();
            }

            ConfigurationController.LoadSettings();
        }

        private void listBox_Configs_SelectedIndexChanged(object sender, EventArgs e)
        {
            propertyGrid.SelectedObject = listBox_Configs.SelectedItem;
        }

        /// <summary>
        /// Saves before the dialog closes through the OK DialogResult set in the designer.
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)
        {
            Apply();
        }
    }
}
