/*
 * Runs a supplied delegate that returns an int on a new background STA thread, and each Execute
 * call starts a separate thread. The delegate's result is discarded, and any exception it throws
 * is reported through MessageBoxEx with its full text.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace _TASK_EXEC
{
    public class TASK_EXEC
    {
        Thread tTASK_EXEC;
        Func<int> ObjToRun = null;

        public TASK_EXEC(Func<int> wykonaj)
        {
            ObjToRun = wykonaj;
        }

        public void Execute()
        {
            tTASK_EXEC = new System.Threading.Thread(() => task_TASK_EXEC());
            tTASK_EXEC.IsBackground = true;
            tTASK_EXEC.SetApartmentState(System.Threading.ApartmentState.STA);
            tTASK_EXEC.Start();
        }

        private void task_TASK_EXEC()
        {
            try
            {
                if (ObjToRun != null)
                {
                    // A null delegate makes the thread end at once without running anything.
                    ObjToRun.Invoke();
                }

            }
            catch (Exception ee)
            {
                MessageBoxEx.Show(ee.ToString(), 5000);
            }
        }
    }
}
