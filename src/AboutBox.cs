using System;
using System.Reflection;
using System.Windows.Forms;

namespace RaspberryPiSpy {
    internal partial class AboutBox : Form {
        public AboutBox() {
            // InitializeComponent creates the labels and text box, so it has to run before any of
            // the assignments below or they would dereference null fields.
            InitializeComponent();
            this.Text = String.Format("About {0}", AssemblyTitle);
            ProductNameLabel.Text = AssemblyProduct;
            VersionLabel.Text = String.Format("Version {0}", AssemblyVersion);
            CopyrightLabel.Text = AssemblyCopyright;
            CompanyNameLabel.Text = AssemblyCompany;
            DescriptionTextBox.Text = AssemblyDescription;
        }

        public string AssemblyTitle {
            get {
                // When no title attribute exists or its Title is empty, the title becomes the code
                // base file name without extension, so a code base ending in /Tool.exe gives Tool.
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0) {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "") {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion {
            get {
                // The version comes from the assembly name, not an attribute, and prints all four
                // parts, e.g. 1.2.0.0.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        private void AboutBox_Load(object sender, EventArgs e) { }

        private void Timer_Tick(object sender, EventArgs e) {
            Close();
        }
    }
}
