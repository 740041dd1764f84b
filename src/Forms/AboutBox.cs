using System.Reflection;
using System.Windows.Forms;

namespace PneumaticTubes.Forms {
    public partial class AboutBox : Form {

        /// <summary>
        /// Initializes the class with the title, version, copyright and description of the program
        /// </summary>
        public AboutBox() {
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            titleLabel.Text = assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title;
            versionLabel.Text = string.Format("Version {0}", assembly.GetName().Version);
            copyrightLabel.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            descriptionLabel.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
