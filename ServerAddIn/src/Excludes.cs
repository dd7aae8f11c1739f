/*
 * Edits the file exclusions of the job held by the parent TabExtender: a minimum and maximum file
 * size, four attribute flags and a list of file and folder names. The constructor copies every
 * setting from the job into the controls, showing each size in the largest unit that divides it
 * exactly. Add and Delete change the job's name list at once, while the attribute and size
 * settings are written back only when Exit is clicked, which also flushes the engine settings and
 * closes the form.
 */
using System;
using System.Windows.Forms;

namespace ServerAddIn
{
    public partial class Excludes : Form
    {
		/// <summary>
		/// Source of DDJob and DDEngine; every read and write of the settings goes through it.
		/// </summary>
		private TabExtender _Parent;

		public Excludes( TabExtender Parent )
		{
			_Parent = Parent;
			InitializeComponent();
			
			this.Text = Resources.str_set_exclude_title;
			this.button_add.Text = Resources.str_add;
			this.button_delete.Text = Resources.str_delete;
			this.button_exit.Text = Resources.str_exit;
			// The item order GB, MB, KB, Bytes matches the SelectedIndex values 0 to 3 used in
			// both unit conversions below.
			this.comboBox_minSizeUnits.Items.Add( "GB" );
			this.comboBox_minSizeUnits.Items.Add( "MB" );
			this.comboBox_minSizeUnits.Items.Add( "KB" );
			this.comboBox_minSizeUnits.Items.Add( "Bytes" );
			this.comboBox_maxSizeUnits.Items.Add( "GB" );
			this.comboBox_maxSizeUnits.Items.Add( "MB" );
			this.comboBox_maxSizeUnits.Items.Add( "KB" );
			this.comboBox_maxSizeUnits.Items.Add( "Bytes" );

			checkBox_minSize.Checked = _Parent.DDJob.get_IsExcludedFilesize(DDServeLib.ExcludeFilesize.EFS_Min); 
			checkBox_maxSize.Checked = _Parent.DDJob.get_IsExcludedFilesize(DDServeLib.ExcludeFilesize.EFS_Max); 
			UInt64 fileSizeMin = _Parent.DDJob.get_ExcludedFilesize(DDServeLib.ExcludeFilesize.EFS_Min);
			UInt64 fileSizeMax = _Parent.DDJob.get_ExcludedFilesize(DDServeLib.ExcludeFilesize.EFS_Max);

			// Picks the largest unit that divides the stored byte count exactly. For 3145728
			// bytes, it is not a multiple of 1073741824 but is of 1048576, so MB is chosen and the
			// box shows 3; zero or any odd count such as 1500 falls through to Bytes.
			if((fileSizeMin >= (UInt64)(1*1024*1024*1024)) && ((fileSizeMin % (UInt64)(1*1024*1024*1024)) == 0) ){
				comboBox_minSizeUnits.SelectedIndex = 0;
				fileSizeMin = fileSizeMin / (UInt64)(1*1024*1024*1024);
			}else if((fileSizeMin >= (UInt64)(1*1024*1024)) && ((fileSizeMin % (UInt64)(1*1024*1024)) == 0)){
				comboBox_minSizeUnits.SelectedIndex = 1;
				fileSizeMin = fileSizeMin / (UInt64)(1*1024*1024);
			}else if((fileSizeMin >= (UInt64)(1*1024)) && ((fileSizeMin % (UInt64)(1*1024)) == 0)){
				comboBox_minSizeUnits.SelectedIndex = 2;
				fileSizeMin = fileSizeMin / (UInt64)(1*1024);
			}else{
				comboBox_minSizeUnits.SelectedIndex = 3;
			}
			if((fileSizeMax >= (UInt64)(1*1024*1024*1024)) && ((fileSizeMax % (UInt64)(1*1024*1024*1024)) == 0) ){
				comboBox_maxSizeUnits.SelectedIndex = 0;
				fileSizeMax = fileSizeMax / (UInt64)(1*1024*1024*1024);
			}else if((fileSizeMax >= (UInt64)(1*1024*1024)) && ((fileSizeMax % (UInt64)(1*1024*1024)) == 0)){
				comboBox_maxSizeUnits.SelectedIndex = 1;
				fileSizeMax = fileSizeMax / (UInt64)(1*1024*1024);
			}else if((fileSizeMax >= (UInt64)(1*1024)) && ((fileSizeMax % (UInt64)(1*1024)) == 0)){
				comboBox_maxSizeUnits.SelectedIndex = 2;
				fileSizeMax = fileSizeMax / (UInt64)(1*1024);
			}else{
				comboBox_maxSizeUnits.SelectedIndex = 3;
			}

			textBox_minSize.Text = fileSizeMin.ToString();
			textBox_maxSize.Text = fileSizeMax.ToString();

			checkBox_excludeHidden.Checked = _Parent.DDJob.get_IsExcludedAttributes( DDServeLib.ExcludeAttributes.EA_Hidden );
			checkBox_excludeSystem.Checked = _Parent.DDJob.get_IsExcludedAttributes( DDServeLib.ExcludeAttributes.EA_System );
			checkBox_excludeReadOnly.Checked = _Parent.DDJob.get_IsExcludedAttributes( DDServeLib.ExcludeAttributes.EA_ReadOnly );
			checkBox_excludeArchive.Checked = _Parent.DDJob.get_IsExcludedAttributes( DDServeLib.ExcludeAttributes.EA_Archive );

			// Walks the indices from the last down to 0, so the list shows the names in reverse of
			// the job's order.
			int i = _Parent.DDJob.ExcludeTypeCount;
			while( i-- > 0 )
			{
				listBox_excludes.Items.Add(_Parent.DDJob.get_ExcludeTypeAtIndex(i));
			}
			this.textBox_exclude.Focus();
			this.button_delete.Enabled = false;
			// Pressing Enter adds the typed name instead of closing the form.
			this.AcceptButton = this.button_add;
		}

		private void button_exit_Click(object sender, EventArgs e)
		{
			// These flags are stored before the sizes are parsed, so they reach the job even when
			// parsing below fails and the form stays open.
			_Parent.DDJob.set_IsExcludedAttributes( DDServeLib.ExcludeAttributes.EA_Hidden, checkBox_excludeHidden.Checked ); 
			_Parent.DDJob.set_IsExcludedAttributes( DDServeLib.ExcludeAttributes.EA_System, checkBox_excludeSystem.Checked ); 
			_Parent.DDJob.set_IsExcludedAttributes( DDServeLib.ExcludeAttributes.EA_ReadOnly, checkBox_excludeReadOnly.Checked ); 
			_Parent.DDJob.set_IsExcludedAttributes( DDServeLib.ExcludeAttributes.EA_Archive, checkBox_excludeArchive.Checked ); 

			_Parent.DDJob.set_IsExcludedFilesize( DDServeLib.ExcludeFilesize.EFS_Min, checkBox_minSize.Checked );
			_Parent.DDJob.set_IsExcludedFilesize( DDServeLib.ExcludeFilesize.EFS_Max, checkBox_maxSize.Checked );

			// A size box that holds no whole number of zero or more is reported, and the form stays
			// open so that it can be put right.
			UInt64 fileSizeMin, fileSizeMax;
			try
			{
				fileSizeMin = UInt64.Parse(textBox_minSize.Text);
				fileSizeMax = UInt64.Parse(textBox_maxSize.Text);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Resources.str_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
			// Reverses the constructor's conversion; Bytes (index 3) matches no case and keeps the
			// parsed value as it is.
			int unitMinIndex = comboBox_minSizeUnits.SelectedIndex;
			switch(unitMinIndex)
			{
				case 0:
					fileSizeMin = fileSizeMin * (UInt64)(1*1024*1024*1024);
					break;
				case 1:
					fileSizeMin = fileSizeMin * (UInt64)(1*1024*1024);
					break;
				case 2:
					fileSizeMin = fileSizeMin * (UInt64)(1*1024);
					break;
			}
			int unitMaxIndex = comboBox_maxSizeUnits.SelectedIndex;
			switch(unitMaxIndex)
			{
				case 0:
					fileSizeMax = fileSizeMax * (UInt64)(1*1024*1024*1024);
					break;
				case 1:
					fileSizeMax = fileSizeMax * (UInt64)(1*1024*1024);
					break;
				case 2:
					fileSizeMax = fileSizeMax * (UInt64)(1*1024);
					break;
			}
			_Parent.DDJob.set_ExcludedFilesize(DDServeLib.ExcludeFilesize.EFS_Min, fileSizeMin);
			_Parent.DDJob.set_ExcludedFilesize(DDServeLib.ExcludeFilesize.EFS_Max, fileSizeMax);

			// needed so DDServe service gets the excludes list change
			_Parent.DDEngine.FlushSettings();
			// The designer turns off the control box, so this is the form's only way to close.
			this.Close();
		}

		private void button_delete_Click(object sender, EventArgs e)
		{
			// Guards against -1, since the selection-changed handler enables Delete on any change,
			// including when the selection is cleared.
			int selectedItemIndex = listBox_excludes.SelectedIndex;
			if(selectedItemIndex != -1)
			{
				string type = listBox_excludes.Items[selectedItemIndex].ToString();
				// The job entry is removed by its displayed text; afterwards nothing is selected,
				// so Delete is turned off again.
				_Parent.DDJob.RemoveExcludeType( type );
				listBox_excludes.Items.RemoveAt(selectedItemIndex);
				this.button_delete.Enabled = false;
			}
		}

		private void button_add_Click(object sender, EventArgs e)
		{
			// Empty text is ignored; otherwise the text goes to the job and the list as typed, and
			// the box keeps its contents.
			if ( this.textBox_exclude.Text.Length > 0 )
			{
				_Parent.DDJob.AddExcludeType( this.textBox_exclude.Text );
	            this.listBox_excludes.Items.Add( this.textBox_exclude.Text );
			}
		}

		private void listBox_excludes_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.button_delete.Enabled = true;
		}

		/// <summary>
		/// All loading is done in the constructor; this handler has no work.
		/// </summary>
		private void Excludes_Load(object sender, EventArgs e)
		{
		}

    }
}
