/*
 * Edits three DDJob settings: maximum CPU load, the disk sleep after flushing, and the worker
 * thread priority. The constructor loads the current values into the controls. The Exit button
 * validates them, writes them back and calls FlushSettings before closing. The form has no control
 * box, so Exit is its close button and the only path here that saves.
 */
using System;
using System.Windows.Forms;
using DDServeLib;

namespace ServerAddIn
{
    public partial class ResourceUsage : Form
    {
        TabExtender _Parent;

        public ResourceUsage(TabExtender Parent)
        {
            _Parent = Parent;
            InitializeComponent();
            this.Text = Resources.str_resource_usage;
            groupBox1.Text = Resources.str_thread_priority;
            radioButton_lowest.Text = Resources.str_lowest;
            radioButton_belowNormal.Text = Resources.str_below_normal;
            radioButton_normal.Text = Resources.str_normal;
            radioButton_aboveNormal.Text = Resources.str_above_normal;
            groupBox2.Text = Resources.str_limit_cpu;
            groupBox3.Text = Resources.str_hdd_access;

            label1.Text = Resources.str_sleep;
            label3.Text = Resources.str_milliseconds_after;
            button_exit.Text = Resources.str_exit;

            // Both values are shown as plain integers and are parsed back from the text boxes on
            // Exit.
            textBox_maxCPU.Text = _Parent.DDJob.MaximumCPULoad.ToString();
            textBox_msLimit.Text = _Parent.DDJob.HardDiskSleepMs.ToString();

            // Checking one radio button in the group clears the others, so exactly one priority is
            // selected after this switch.
            switch (_Parent.DDJob.WorkerThreadPriority)
            {
                case ThreadPriority.TP_Above_Normal:

                    radioButton_aboveNormal.Checked = true;
                    break;

                case ThreadPriority.TP_Below_Normal:

                    radioButton_belowNormal.Checked = true;
                    break;

                case ThreadPriority.TP_Normal:

                    radioButton_normal.Checked = true;
                    break;

                // Any unrecognised priority is shown as Lowest, so saving without touching it
                // stores TP_Lowest.
                case ThreadPriority.TP_Lowest:
                default:

                    radioButton_lowest.Checked = true;
                    break;

            }
         }

        private void button_exit_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric text reads as 0, so it becomes 20 below.
            int iMaxCpuUsage;
            int.TryParse(textBox_maxCPU.Text, out iMaxCpuUsage);

            // The accepted range is 1 to 100. For example, 0, 150 or -5 all become 20, while 75 is
            // stored unchanged.
            if ((iMaxCpuUsage <= 0) || (iMaxCpuUsage > 100))
            {
                iMaxCpuUsage = 20;
            }

            _Parent.DDJob.MaximumCPULoad = iMaxCpuUsage;
            // The sleep value is stored without a range check. Empty or non-numeric text leaves
            // the stored value as it is.
            int iSleepMs;
            if (int.TryParse(textBox_msLimit.Text, out iSleepMs))
            {
                _Parent.DDJob.HardDiskSleepMs = iSleepMs;
            }

            // This starting value covers the case where no button is checked, which then falls
            // back to TP_Lowest.
            ThreadPriority Priority = ThreadPriority.TP_Lowest;
            
            if (radioButton_lowest.Checked)
            {
                Priority = ThreadPriority.TP_Lowest;
            }
            else if (radioButton_belowNormal.Checked)
            {
                Priority = ThreadPriority.TP_Below_Normal;
            }
            else if (radioButton_normal.Checked)
            {
                Priority = ThreadPriority.TP_Normal;
            }
            else if (radioButton_aboveNormal.Checked)
            {
                Priority = ThreadPriority.TP_Above_Normal;
            }

            _Parent.DDJob.WorkerThreadPriority = Priority;
            // Flushes after all three writes, so a single flush covers every change made in this
            // dialog.
            _Parent.DDEngine.FlushSettings();
            Close();
        }
    }
}
