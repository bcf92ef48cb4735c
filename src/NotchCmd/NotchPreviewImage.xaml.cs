/*
 * Code-behind for the notch preview image. Clicks on named hit-area shapes are routed by Uid to
 * the matching offset input control, whose text box then takes focus. Visibility changes of input
 * controls are copied onto their bound UI items. The two default offset controls are handled
 * differently: their items follow whether the from-flange control is hidden, and the two boolean
 * fields track that state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using Autodesk.UIModel;
using UIM = Autodesk.UIModel;

namespace Autodesk.Inventor.UIModel.PropertyPanel.NotchCmd
{
    /// <summary>
    /// Interaction logic for NotchPreviewImage.xaml
    /// </summary>
    public partial class NotchPreviewImage : UserControl
    {
        /// <summary>
        /// Current and last-seen value of "the from-flange control is not visible". Both start
        /// true, so the default controls count as shown until the from-flange control first becomes
        /// visible.
        /// </summary>
        private bool isDefaultLeftOrRightCurrent = true;
        private bool isDefaultLeftOrRightOld = true;

        public NotchPreviewImage()
        {
            InitializeComponent();

        }
        
        /// <summary>
        /// Dispatches on the clicked shape's Uid. Non-shape senders and unknown Uids do nothing.
        /// </summary>
        void Offset_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            if (!(sender is Shape senderShape)) return;

            string uid = senderShape.Uid;

            switch(uid)
            {
                // The perpendicular hit area has no control of its own. It focuses whichever
                // default control is visible, checking left before right, and focuses nothing if
                // both are hidden.
                case "Hit_Area_Offset_Basic_User_Perpendicular":
                    if(RVEC_Notch_Offset_Default_Left.Visibility == Visibility.Visible)
                    {
                        RVEC_Notch_Offset_Default_Left.SetTextBoxFocused();
                    }
                    else if(RVEC_Notch_Offset_Default_Right.Visibility == Visibility.Visible)
                    {
                        RVEC_Notch_Offset_Default_Right.SetTextBoxFocused();
                    }
                    break;
                case "Hit_Area_Offset_From_Flange":
                    RVEC_Notch_Offset_From_Flange.SetTextBoxFocused();
                    break;
                case "Hit_Area_Offset_From_Beam_Base":
                    RVEC_Notch_Offset_From_Beam_Base.SetTextBoxFocused();
                    break;
                case "Hit_Area_Offset_From_Web":
                    RVEC_Notch_Offset_From_Web.SetTextBoxFocused();
                    break;
                case "Hit_Area_Offset_Arc_Radius":
                    RVEC_Notch_Offset_Arc_Radius.SetTextBoxFocused();
                    break;
                case "Hit_Area_Offset_Chamfer":
                    RVEC_Notch_Offset_Chamfer.SetTextBoxFocused();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Runs for every input control whose visibility changes. It updates the flange bookkeeping
        /// first, then sets the sender's UI item.
        /// </summary>
        private void RVECControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!(sender is UIMRvecControl senderControl)) return;

            if (senderControl.Name == "RVEC_Notch_Offset_From_Flange")
            {
                // When the from-flange control is visible, the default pair is marked as not
                // current.
                isDefaultLeftOrRightCurrent = senderControl.Visibility != Visibility.Visible;

                // Comparing with the old value means the collapse below runs only when the state
                // flips, not on every event from this control.
                if (isDefaultLeftOrRightOld != isDefaultLeftOrRightCurrent)
                {
                    isDefaultLeftOrRightOld = isDefaultLeftOrRightCurrent;

                    // Only the flip to from-flange visible collapses both default items. The flip
                    // back collapses nothing here; default items become Visible again only through
                    // their own controls' events below.
                    if (!isDefaultLeftOrRightCurrent)
                    {

                        UIM.UIMItem item = null;

                        // Both default boxes' items are collapsed, the left box's first.
                        if (RVEC_Notch_Offset_Default_Left != null)
                        {
                            item = RVEC_Notch_Offset_Default_Left.DataContext as UIM.UIMItem;
                        }

                        if (item != null)
                        {
                            item.Visibility = Visibility.Collapsed;
                        }

                        if (RVEC_Notch_Offset_Default_Right != null)
                        {
                            item = RVEC_Notch_Offset_Default_Right.DataContext as UIM.UIMItem;
                        }

                        if (item != null)
                        {
                            item.Visibility = Visibility.Collapsed;
                        }
                    }
                }

            }

            // Controls without a UIMItem data context stop here, after the flange bookkeeping
            // above has already run.
            if (!(senderControl.DataContext is UIM.UIMItem senderUiItem)) return;

            // The default controls ignore their own Visibility and take the tracked state.
            // Example: with the from-flange control visible, the current flag is false, so a
            // default item is set Collapsed even if its control just became visible.
            if (senderControl.Name == "RVEC_Notch_Offset_Default_Left"
                || senderControl.Name == "RVEC_Notch_Offset_Default_Right")
            {
                senderUiItem.Visibility = isDefaultLeftOrRightCurrent ? Visibility.Visible : Visibility.Collapsed;
            }
            else
            {
                senderUiItem.Visibility = senderControl.Visibility;
            }

        }
    }
}
