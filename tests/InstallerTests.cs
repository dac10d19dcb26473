/*
 * Checks that Uninstall deletes the program folder set up around a copy of the installer assembly,
 * but not the folder above it. The copy is loaded by path and Uninstall is called by reflection
 * with an empty state table.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class InstallerTests
    {
        [Fact]
        public void UninstallRemovesTheProgramsFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string program = Path.Combine(root, "DFS Radar Simulator & Analyzer");
            Directory.CreateDirectory(Path.Combine(program, "Resources"));
            string copy = Path.Combine(program, "Installer.dll");
            File.Copy(typeof(Installer.Installer1).Assembly.Location, copy);

            // LoadFile loads the copy by its path, so the instance comes from inside the temp tree
            // and not from the referenced assembly.
            object installer = Assembly.LoadFile(copy).CreateInstance("Installer.Installer1");
            installer.GetType().GetMethod("Uninstall").Invoke(installer, new object[] { new Hashtable() });

            Assert.False(Directory.Exists(program));
            Assert.True(Directory.Exists(root));
            Directory.Delete(root, true);
        }
    }
}
