// Stand-in for the unavailable CAD component (VectorDraw), written for this port.
// This file covers the UI pieces: the drawing control (vdControls.vdFramedControl and its
// VectorDraw.Professional.Control.VectorDrawBaseControl, which hold one live document but draw
// nothing) and the colour-index dialog VectorDraw.Professional.Dialogs.frmColor.
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace VectorDraw.Professional.Control
{
    /// <summary>The drawing surface: a plain panel owning one persistent document.</summary>
    public class VectorDrawBaseControl : UserControl
    {
        internal VectorDrawBaseControl() { BackColor = Color.White; }
        public vdDocument ActiveDocument { get; } = new vdDocument();
    }
}

namespace vdControls
{
    using VectorDraw.Professional.Control;

    /// <summary>The framed CAD control; everything but BaseControl.ActiveDocument is inert.</summary>
    public class vdFramedControl : UserControl
    {
        public vdFramedControl()
        {
            BaseControl = new VectorDrawBaseControl { Dock = DockStyle.Fill };
            Controls.Add(BaseControl);
        }

        public VectorDrawBaseControl BaseControl { get; }
        public bool DisplayPolarCoord { get; set; }
        public uint HistoryLines { get; set; }
        public uint PropertyGridWidth { get; set; }
        public bool LoadCommandstxt { get; set; }
        public bool LoadMenutxt { get; set; }
    }
}

namespace VectorDraw.Professional.Dialogs
{
    /// <summary>Lets the user pick a colour index 0-255; on OK it is written back to the vdColor.</summary>
    public class frmColor : Form
    {
        public frmColor(vdColor color)
        {
            Text = "Select colour";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(230, 90);

            var index = new NumericUpDown { Minimum = 0, Maximum = 255, Location = new Point(12, 15), Width = 80 };
            index.Value = color.ColorIndex < 0 || color.ColorIndex > 255 ? 7 : color.ColorIndex;
            var swatch = new Panel { Location = new Point(105, 15), Size = new Size(40, 20), BorderStyle = BorderStyle.FixedSingle };
            swatch.BackColor = new vdColor { ColorIndex = (short)index.Value }.AsSystemColor();
            index.ValueChanged += (s, e) => swatch.BackColor = new vdColor { ColorIndex = (short)index.Value }.AsSystemColor();

            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(40, 55) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(125, 55) };
            ok.Click += (s, e) => color.ColorIndex = (short)index.Value;
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new System.Windows.Forms.Control[] { index, swatch, ok, cancel });
        }
    }
}
