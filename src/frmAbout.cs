using System;
using System.Reflection;
using System.Windows.Forms;

namespace LorlaRo
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The name and version come from the program's own assembly.
        /// </summary>
        private void frmAbout_Load(object sender, EventArgs e)
        {
            Assembly assembly = typeof(frmAbout).Assembly;

            Text = Language.Translate("T044");
            header1.Text = Language.Translate("T044");
            lblName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            lblVersion.Text = Language.Translate("T046", assembly.GetName().Version.ToString());
            btnOk.Text = Language.Translate("T077");
        }
    }
}
