// Stand-in for the host's UI model assembly AdUIModel: only what PropertyPanel calls.
using System.Windows.Controls;

namespace Autodesk.UIModel
{
    /// <summary>
    /// Value box of a preview image: a TextBox as its content.
    /// </summary>
    public class UIMRvecControl : ContentControl
    {
        private readonly TextBox _textBox = new TextBox();

        public UIMRvecControl()
        {
            Content = _textBox;
        }

        #region Methods
        /// <summary>
        /// Moves keyboard focus into the value's TextBox.
        /// </summary>
        public void SetTextBoxFocused()
        {
            _textBox.Focus();
        }
        #endregion
    }
}
