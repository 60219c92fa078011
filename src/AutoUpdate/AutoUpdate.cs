/*
 * Declares an update-and-rollback contract and a parameterless, void-returning delegate type.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace AutoUpdate
{
    public interface IAutoUpdater
    {
        void Update();
        void RollBack();
    }

    public delegate void ShowHandler();
}
