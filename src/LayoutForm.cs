using System;
using System.Windows.Forms;

namespace CRM
{
	/// <summary>
	/// 宛名レイアウトの選択。LayInfo must be loaded before the dialog is shown; on OK, selectGroup
	/// and selectBlock name the chosen block.
	/// </summary>
	public partial class LayoutForm : Form
	{
		public LayoutInfo LayInfo;
		public string selectGroup = "";
		public string selectBlock = "";

		public LayoutForm()
		{
			InitializeComponent();
		}

		private void LayoutForm_Load(object sender, EventArgs e)
		{
			foreach (LayoutGroup group in LayInfo.GroupList)
			{
				listBox_group.Items.Add(group.GroupName);
			}
			// With no groups nothing gets selected, so OK stays disabled.
			if (listBox_group.Items.Count > 0)
			{
				listBox_group.SelectedIndex = 0;
			}
		}

		private void listBox_group_SelectedIndexChanged(object sender, EventArgs e)
		{
			listBox_block.Items.Clear();
			// Assumes a group is selected. Only Load sets the first selection.
			foreach (LayoutBlock block in LayInfo.GroupList[listBox_group.SelectedIndex].BlockList)
			{
				listBox_block.Items.Add(block.BlockName);
			}
			if (listBox_block.Items.Count > 0)
			{
				// Selecting the first block fills the description and enables OK.
				listBox_block.SelectedIndex = 0;
			}
		}

		private void listBox_block_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listBox_block.SelectedIndex < 0)
			{
				return;
			}
			label_description.Text = LayInfo.GroupList[listBox_group.SelectedIndex].BlockList[listBox_block.SelectedIndex].Description;
			button_OK.Enabled = true;
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			// Also runs on a double-click in the block list. It returns names, not indices.
			selectGroup = listBox_group.SelectedItem.ToString();
			selectBlock = listBox_block.SelectedItem.ToString();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void button_cancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
