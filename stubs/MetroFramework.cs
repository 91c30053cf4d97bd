// Stand-in for the MetroFramework UI library, which no package registry here serves: the form and
// the controls the designer uses, each a plain Windows Forms control with nothing of its own.
using System.Windows.Forms;

namespace MetroFramework.Forms {
    public class MetroForm : Form { }
}

namespace MetroFramework.Controls {
    public class MetroTabControl : TabControl { }
    public class MetroTabPage : TabPage { }
    public class MetroLabel : Label { }
    public class MetroTextBox : TextBox { }
    public class MetroComboBox : ComboBox { }
    public class MetroButton : Button { }
    public class MetroTile : Button { }
}
