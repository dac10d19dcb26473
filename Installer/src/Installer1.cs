/*
 * On uninstall, runs the standard uninstall first, then deletes the folder holding this assembly
 * with all its contents; deletion errors are only written to the console.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Security;
using System.Security.Permissions;
using System.IO;

namespace Installer
{
    /// <summary>
    /// RunInstaller(true) lets install tools find and run this class from the assembly.
    /// </summary>
    [RunInstaller(true)]
    public class Installer1 : System.Configuration.Install.Installer
    {
        private IContainer components;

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

        public Installer1()
        {
            InitializeComponent();
        }
        [SecurityPermissionAttribute(SecurityAction.Demand)]
        public override void Uninstall(System.Collections.IDictionary savedData)
        {
            // If the base uninstall throws, the exception propagates and the folder is not
            // deleted.
            base.Uninstall(savedData);
            try
            {
                // The installer sits in the program's own folder, as Load_Settings.ProgramFiles_Location does.
                string dir = Path.GetDirectoryName(GetType().Assembly.Location);
                if (Directory.Exists(dir))
                {
                    // Recursive delete removes the folder with all its contents; its parent folder
                    // is kept.
                    Directory.Delete(dir, true);
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so a failed or partial deletion does not fail the
                // uninstall.
                Console.WriteLine(ex.Message);
            }
        }
    }
}
