/*
 * Code-behind for the miter preview image. A click on the offset hit area focuses the offset input
 * control's text box. Visibility changes of the input controls are copied onto their bound UI
 * items.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Autodesk.UIModel;
using UIM = Autodesk.UIModel;

namespace Autodesk.Inventor.UIModel.PropertyPanel.MiterCmd
{
    /// <summary>
    /// Interaction logic for MiterPreviewImage.xaml
    /// </summary>
    public partial class MiterPreviewImage : UserControl
    {
        public MiterPreviewImage()
        {
            InitializeComponent();
        }

        void Offset_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RVEC_Miter_Offset.SetTextBoxFocused();
        }

        /// <summary>
        /// Copies the control's current Visibility onto its data item. Senders that are not input
        /// controls, or that have no UIMItem data context, are ignored.
        /// </summary>
        private void RVECControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!(sender is UIMRvecControl senderControl)) return;

            if (!(senderControl.DataContext is UIM.UIMItem senderUiItem)) return;

            senderUiItem.Visibility = senderControl.Visibility;
        }

    }
}
