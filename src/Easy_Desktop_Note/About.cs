/*
 * Shows an About dialog that reads the product name and version from the assembly's attributes
 * when it is constructed, so they always match the built binary; its button only closes the form.
 */
using System.Reflection;

namespace Easy_Desktop_Note
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();

            // Programmname und Version aus der Assembly
            Assembly assembly = typeof(About).Assembly;
            this.label_Product.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.label_Version.Text = "Version " + assembly.GetName().Version;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
