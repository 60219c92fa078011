using System.Windows.Forms;

namespace NV
{
    /// <summary>
    /// ListView that does not flicker when its rows are refreshed every tick: it paints through a
    /// double buffer and skips the background erase (WM_ERASEBKGND).
    /// </summary>
    public class ListViewNF : ListView
    {
        public ListViewNF()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.EnableNotifyMessage, true);
        }

        protected override void OnNotifyMessage(Message m)
        {
            if (m.Msg != 0x14)
            {
                base.OnNotifyMessage(m);
            }
        }
    }
}
