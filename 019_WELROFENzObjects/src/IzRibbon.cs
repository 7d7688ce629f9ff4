/*
 * Declares the dual COM interface for building and styling a ribbon. A client adds tabs, panels,
 * groups, buttons, combo boxes, galleries, orb menu entries and quick-access buttons. Most add
 * calls take the element's name, its image and its tooltip as strings. The first six members carry
 * fixed DispIds 1 to 6, and the remaining members get ids assigned automatically when the
 * interface is exported. Clicks and size changes come back through the ribbon events interface.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    [GuidAttribute("fe4e8268-55ee-419d-8430-efc852ccff6a")]
    public interface IzRibbon
    {
        /// <summary>
        /// Ids 1 to 6 are pinned, so late-bound clients that stored them keep working if members
        /// move. Changing these numbers breaks those clients.
        /// </summary>
        [DispId(1)]
        bool Visible { get; set; }

        [DispId(2)]
        bool Enabled { get; set; }

        /// <summary>
        /// Colors travel as plain ints rather than as Color values.
        /// </summary>
        [DispId(3)]
        int ForegroundColor { get; set; }

        [DispId(4)]
        int BackgroundColor { get; set; }

        /// <summary>
        /// BackgroundImage is typed as the System.Drawing Image class, unlike the string image
        /// names elsewhere, so a client must supply a .NET image object.
        /// </summary>
        [DispId(5)]
        Image BackgroundImage { get; set; }

        [DispId(6)]
        void Refresh();

        int zHeight { get; set; }

        string zHierarchicalSeparator { get; set; }

        string zOrbText { get; set; }

        string zRecentItemsCaption { get; set; }

        /// <summary>
        /// Each button-like add call names its element with the first string and takes the tooltip
        /// as three separate strings: title, body text and image. No tooltip object is needed.
        /// </summary>
        void zAddQATButton(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage);

        void zAddButton(string buttonName, string image, string tooltipTitle, string tooltipText, string tooltipImage);

        /// <summary>
        /// Checkbox and radio button calls also take the initial checked state and an orientation
        /// given as a string.
        /// </summary>
        void zAddCheckBox(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, bool controlChecked, string orientation);

        void zAddDropDownButton(string buttonName, string image, string tooltipTitle, string tooltipText, string tooltipImage);

        void zAddDropDownButtonItem(string buttonName, string image, string tooltipTitle, string tooltipText, string tooltipImage);

        /// <summary>
        /// Gallery images come as a string array, with one entry per image.
        /// </summary>
        void zAddGallery(string buttonName, string[] images);

        void zAddGroup(string itemGroupName);

        void zAddGroupButton(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage);

        void zAddGroupColorChooser(string colorChooserName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage);

        /// <summary>
        /// Combo box widths are ints and their entries come as a string array. The font and
        /// font-size variants take a width but no item list.
        /// </summary>
        void zAddGroupComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width, string[] items);

        void zAddGroupFontComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width);

        void zAddGroupFontSizeComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width);

        void zAddGroupHostedComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width, string[] items);

        void zAddGroupLabel(string labelName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage);

        void zAddGroupSplitButton(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage);

        void zAddHostedComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width, string[] items);

        void zAddHostedCheckBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width, string[] items);

        void zAddOrbMenu(string menuName);

        void zAddOrbMenuItem(string menuItemName, string imageName, string style);

        void zAddOrbMenuItemDescription(string menuItemName, string imageName, string description);

        void zAddOrbMenuItemSeparator(string menuItemName);

        void zAddOrbOptionButton(string optionButtonName, string imageName);

        void zAddOrbRecentItem(string menuItemName, string imageName);

        void zAddPanel(string panelName, bool buttonMoreVisible);

        void zAddRadioButton(string radioButtonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, bool controlChecked, string orientation);

        void zAddSeparator(string separatorName);

        void zAddSplitButton(string buttonName, string image, string tooltipTitle, string tooltipText, string tooltipImage);

        void zAddSplitButtonItem(string buttonName, string image, string tooltipTitle, string tooltipText, string tooltipImage);

        void zAddTab(string tabName);

        void zRefresh();

        void zDispose();

        void zUseTheme(string theme);
    }
}
