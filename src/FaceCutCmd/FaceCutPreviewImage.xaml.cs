/*
 * Code-behind for the face cut preview image. A left click on the offset hit area puts the text
 * box of the offset input control in focus.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Autodesk.Inventor.UIModel.PropertyPanel.FaceCutCmd
{
    /// <summary>
    /// Interaction logic for FaceCutPreviewImage.xaml
    /// </summary>
    public partial class FaceCutPreviewImage : UserControl
    {
        public FaceCutPreviewImage()
        {
          InitializeComponent();

        }
      

        void Offset1HitArea_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RVEC_Offset1.SetTextBoxFocused();
        }

    }
}
