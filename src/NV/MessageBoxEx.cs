using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A message box that closes itself after the given time. It is shown modally on the calling
/// thread, so worker threads use it too.
/// </summary>
public static class MessageBoxEx
{
    public static void Show(string text, int milliseconds)
    {
        using (Form okno = new Form())
        using (Timer zegar = new Timer())
        {
            Label tekst = new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(10) };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            okno.Controls.Add(tekst);
            okno.Controls.Add(ok);
            okno.AcceptButton = ok;
            okno.ClientSize = new Size(400, Math.Min(600, 60 + TextRenderer.MeasureText(text, tekst.Font, new Size(380, 0), TextFormatFlags.WordBreak).Height));
            okno.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            okno.StartPosition = FormStartPosition.CenterScreen;
            okno.TopMost = true;
            okno.Text = Application.ProductName;
            zegar.Interval = Math.Max(1, milliseconds);
            zegar.Tick += (s, e) => { zegar.Stop(); okno.Close(); };
            zegar.Start();
            okno.ShowDialog();
        }
    }
}

/// <summary>
/// Closes the dialogs that worker threads left open (file dialogs, COB-ID prompts, MessageBoxEx),
/// each on its own thread.
/// </summary>
public static class DialogCloser
{
    public static void Execute()
    {
        List<Form> okna = new List<Form>();
        foreach (Form okno in Application.OpenForms)
        {
            okna.Add(okno);
        }
        foreach (Form okno in okna)
        {
            try
            {
                if (okno.Modal && okno.InvokeRequired)
                {
                    okno.BeginInvoke(new Action(okno.Close));
                }
            }
            catch { }
        }
    }
}
