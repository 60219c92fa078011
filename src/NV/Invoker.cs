/*
 * Runs a common dialog on its own STA thread and blocks the caller until the dialog closes.
 */
using System.Threading;
using System.Windows.Forms;

namespace NV
{
	public class Invoker
	{
		public CommonDialog InvokeDialog;
		public Thread InvokeThread;

		private DialogResult InvokeResult;

		public Invoker(CommonDialog dialog)
		{
			InvokeDialog = dialog;
			InvokeThread = new Thread(InvokeMethod);
			InvokeThread.SetApartmentState(ApartmentState.STA);
			InvokeResult = DialogResult.None;
		}

		/// <summary>
		/// A Thread starts only once, so a second Invoke on the same instance throws
		/// ThreadStateException.
		/// </summary>
		public DialogResult Invoke()
		{
			InvokeThread.Start();
			InvokeThread.Join();

			return InvokeResult;
		}

		private void InvokeMethod()
		{
			// An exception from ShowDialog is swallowed, and Invoke then returns
			// DialogResult.None.
			try
			{
				InvokeResult = InvokeDialog.ShowDialog();
			}
			catch
			{
			}
		}
	}
}
