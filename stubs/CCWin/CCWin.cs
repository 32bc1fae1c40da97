// Stand-in for the CSkin skin library (namespace CCWin), which no registry serves. It is a
// renderer: the forms and controls here are the plain WinForms ones, and the skin settings that
// MyStyle's forms set are kept as plain properties. Nothing is drawn with them.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public class CCSkinMain : Form
    {
        public Image Back { get; set; }
        public bool BackLayout { get; set; }
        public Image BackPalace { get; set; }
        public bool CanResize { get; set; }
        public Image CloseDownBack { get; set; }
        public Image CloseMouseBack { get; set; }
        public Image CloseNormlBack { get; set; }
        public Image MiniDownBack { get; set; }
        public Image MiniMouseBack { get; set; }
        public Image MiniNormlBack { get; set; }
    }
}

namespace CCWin.SkinClass
{
    public enum ControlState { Normal }
}

namespace CCWin.SkinControl
{
    using CCWin.SkinClass;

    public enum DrawStyle { Img }

    public enum ArtTextStyle { None }

    public class SkinButtom : Button
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public DrawStyle DrawType { get; set; }
    }

    public class SkinPanel : Panel
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinLabel : Label
    {
        public ArtTextStyle ArtTextStyle { get; set; }
        public Color BorderColor { get; set; }
    }

    public class SkinRadioButton : RadioButton
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
        public Color LightEffectBack { get; set; }
    }

    public class WaterTextBox : TextBox
    {
        public string WaterText { get; set; }
        public Color WaterColor { get; set; }
    }
}
