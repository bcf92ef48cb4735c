// Stand-in for the host's UI model assembly AdUIModel: only what PropertyPanel calls.
using System.Windows;

namespace Autodesk.UIModel
{
    /// <summary>
    /// Model item that a value box is bound to through its DataContext.
    /// </summary>
    public class UIMItem
    {
        #region Properties
        public Visibility Visibility { get; set; }
        #endregion
    }
}
