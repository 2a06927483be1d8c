// Stand-in for the maker's Talvavan.QcomControls library: the Windows Forms controls the dialogs
// are built from, with their colour and font settings, and its modal message box.
using System.Drawing;
using System.Windows.Forms;
using Talvavan.QcomControls.QcomColor;

namespace Talvavan.QcomControls.QcomColor
{
    public enum QcomColorEnums { Color24, Gray, Red }
}

namespace Talvavan.QcomControls
{
    public enum QcomFontType { Normal, Medium, MediumPlus, Bold, Open_Sans_Extrabold }

    static class QcomFont
    {
        public static Font Create(QcomFontType fontType)
        {
            switch (fontType)
            {
                case QcomFontType.Medium: return new Font(FontFamily.GenericSansSerif, 9F);
                case QcomFontType.MediumPlus: return new Font(FontFamily.GenericSansSerif, 9.75F);
                case QcomFontType.Bold: return new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Bold);
                case QcomFontType.Open_Sans_Extrabold: return new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
                default: return new Font(FontFamily.GenericSansSerif, 8.25F);
            }
        }
    }

    public class QcButton : Button
    {
        QcomColorEnums qcBackColor;
        QcomFontType fontType;

        // Dark shades, so that the buttons' white text reads on them.
        public QcomColorEnums QcBackColor
        {
            get { return qcBackColor; }
            set
            {
                qcBackColor = value;
                BackColor = value == QcomColorEnums.Red ? Color.FromArgb(178, 34, 34)
                    : value == QcomColorEnums.Gray ? Color.FromArgb(102, 102, 102)
                    : Color.FromArgb(0, 84, 147);
            }
        }

        public QcomFontType FontType
        {
            get { return fontType; }
            set { fontType = value; Font = QcomFont.Create(value); }
        }
    }

    public class QcLabel : Label
    {
        QcomFontType fontType;

        public QcomFontType FontType
        {
            get { return fontType; }
            set { fontType = value; Font = QcomFont.Create(value); }
        }
    }

    public class QcCheckBox : CheckBox
    {
        QcomFontType fontType;

        public QcomFontType FontType
        {
            get { return fontType; }
            set { fontType = value; Font = QcomFont.Create(value); }
        }
    }

    public class QcTextbox : TextBox
    {
    }

    public class QcPanel : Panel
    {
        public enum QcomBackColor { ControlCenterDifferentShade, Gray, Red }

        QcomBackColor panelBackColor;

        // Dark shades, so that the title bar's white text reads on them.
        public QcomBackColor PanelBackColor
        {
            get { return panelBackColor; }
            set
            {
                panelBackColor = value;
                BackColor = value == QcomBackColor.Red ? Color.FromArgb(178, 34, 34)
                    : value == QcomBackColor.Gray ? Color.FromArgb(85, 85, 85)
                    : Color.FromArgb(45, 62, 80);
            }
        }
    }

    public static class QcDialogWindow
    {
        public enum MessageBoxButtons { OK }

        public static DialogResult ShowDialog(string title, string message, MessageBoxButtons buttons)
        {
            return MessageBox.Show(message, title, (System.Windows.Forms.MessageBoxButtons)buttons);
        }
    }
}
