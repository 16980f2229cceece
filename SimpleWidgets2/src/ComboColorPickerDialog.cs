/*
 * Loads one colour into a custom ARGB editor and two known-colour lists, one built with false and
 * one with true, then chooses the starting tab from the colour's flags. Each tab keeps its own
 * value, so switching tabs changes the result instead of carrying a choice across.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Picks a colour on one of three tabs: Custom (ARGB values), Web and System (named colours).
    /// It opens on the tab the given colour belongs to, and the result comes from the tab shown.
    /// </summary>
    public class ComboColorPickerDialog : EditorDialog
    {
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage customTabPage;
        private System.Windows.Forms.TabPage webTabPage;
        private System.Windows.Forms.TabPage systemTabPage;
        private CustomColorEditor customColorEditor;
        private KnownColorListBox webColorListBox;
        private KnownColorListBox systemColorListBox;

        public ComboColorPickerDialog(Color color, Control anchor = null)
            : base(anchor)
        {
            InitializeComponent();
            customColorEditor.Color = color;
            webColorListBox.Color = color;
            systemColorListBox.Color = color;
            // System colours are also known colours, so IsSystemColor is tested first; other known
            // colours open on Web, the rest on Custom.
            tabControl.SelectedTab = color.IsSystemColor ? systemTabPage : color.IsKnownColor ? webTabPage : customTabPage;
        }

        public Color Color
        {
            get
            {
                // Only the visible tab's control is read; the other two are ignored.
                if (tabControl.SelectedTab == webTabPage)
                {
                    return webColorListBox.Color;
                }
                if (tabControl.SelectedTab == systemTabPage)
                {
                    return systemColorListBox.Color;
                }
                return customColorEditor.Color;
            }
        }

        /// <summary>
        /// The name of a known colour, else its ARGB values.
        /// </summary>
        public string ColorName
        {
            get { return Utils.ColorToText(Color); }
        }

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.customTabPage = new System.Windows.Forms.TabPage();
            this.customColorEditor = new CustomColorEditor();
            this.webTabPage = new System.Windows.Forms.TabPage();
            this.webColorListBox = new KnownColorListBox(false);
            this.systemTabPage = new System.Windows.Forms.TabPage();
            this.systemColorListBox = new KnownColorListBox(true);
            this.tabControl.SuspendLayout();
            this.customTabPage.SuspendLayout();
            this.webTabPage.SuspendLayout();
            this.systemTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.customTabPage);
            this.tabControl.Controls.Add(this.webTabPage);
            this.tabControl.Controls.Add(this.systemTabPage);
            this.tabControl.Location = new System.Drawing.Point(8, 8);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(216, 272);
            this.tabControl.TabIndex = 0;
            // 
            // customTabPage
            // 
            this.customTabPage.Controls.Add(this.customColorEditor);
            this.customTabPage.Name = "customTabPage";
            this.customTabPage.TabIndex = 0;
            this.customTabPage.Text = "Custom";
            // 
            // customColorEditor
            // 
            this.customColorEditor.Location = new System.Drawing.Point(4, 4);
            this.customColorEditor.Name = "customColorEditor";
            this.customColorEditor.Size = new System.Drawing.Size(192, 108);
            this.customColorEditor.TabIndex = 0;
            // 
            // webTabPage
            // 
            this.webTabPage.Controls.Add(this.webColorListBox);
            this.webTabPage.Name = "webTabPage";
            this.webTabPage.TabIndex = 1;
            this.webTabPage.Text = "Web";
            // 
            // webColorListBox
            // 
            this.webColorListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webColorListBox.Name = "webColorListBox";
            this.webColorListBox.TabIndex = 0;
            // 
            // systemTabPage
            // 
            this.systemTabPage.Controls.Add(this.systemColorListBox);
            this.systemTabPage.Name = "systemTabPage";
            this.systemTabPage.TabIndex = 2;
            this.systemTabPage.Text = "System";
            // 
            // systemColorListBox
            // 
            this.systemColorListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemColorListBox.Name = "systemColorListBox";
            this.systemColorListBox.TabIndex = 0;
            // 
            // ComboColorPickerDialog
            // 
            this.ClientSize = new System.Drawing.Size(232, 320);
            this.Controls.Add(this.tabControl);
            this.Name = "ComboColorPickerDialog";
            this.Text = "Color";
            this.tabControl.ResumeLayout(false);
            this.customTabPage.ResumeLayout(false);
            this.webTabPage.ResumeLayout(false);
            this.systemTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
