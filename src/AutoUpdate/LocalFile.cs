namespace AutoUpdate
{
    /// <summary>
    /// Entry type of UpdateFileList. Nothing reads its members, so it has none.
    /// </summary>
    public class LocalFile
    {
    }
}
