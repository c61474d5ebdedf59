using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Configuration.Install;

namespace CARunExe
{
    [RunInstaller(true)]
    public class RunExe : Installer
    {
        private IContainer components;

        public RunExe()
        {
            InitializeComponent();
        }

        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
            try
            {
                Process.Start(Context.Parameters["path"]);
            }
            catch (Exception)
            {
                MessageBox.Show("Could not launch " + Context.Parameters["path"],
                    "An error occurred",
                   MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
