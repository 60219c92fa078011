namespace NV
{
    /// <summary>
    /// Type of NV_Sniffer_VarViewer.rawParentForm_NV_Sniffer_Scanner, a property that nothing
    /// sets or reads; the class has no members of its own.
    /// </summary>
    public class rawNV_Sniffer_Scanner
    {
    }
}
