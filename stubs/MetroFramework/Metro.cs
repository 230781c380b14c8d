/*
 * Stand-in for the MetroFramework control library, which no package registry serves: each class
 * is a thin subclass of the matching Windows Forms control, with only the members that the
 * program's files use. The style members are kept as plain values and draw nothing.
 */
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Blue }

    public enum MetroThemeStyle { Light }

    public enum MetroLabelSize { Tall }

    public enum MetroLabelWeight { Bold }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form { }
}

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public bool UseSelectable { get; set; }

        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroRadioButton : RadioButton
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroLabel : Label
    {
        public MetroLabelSize FontSize { get; set; }

        public MetroLabelWeight FontWeight { get; set; }
    }

    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; }

        public bool HorizontalScrollbarHighlightOnWheel { get; set; }

        public int HorizontalScrollbarSize { get; set; }

        public bool VerticalScrollbarBarColor { get; set; }

        public bool VerticalScrollbarHighlightOnWheel { get; set; }

        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        public MetroButton CustomButton { get; } = new MetroButton();

        public bool UseSelectable { get; set; }

        public string PromptText { get; set; }

        public string WaterMark { get; set; }

        public System.Drawing.Color WaterMarkColor { get; set; }

        public System.Drawing.Font WaterMarkFont { get; set; }
    }
}
